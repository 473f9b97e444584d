//------------------------------------------------------------------------------
// Typed DataSet DSLSS and its TableAdapters, in the shape Visual Studio generates from DSLSS.xsd
// (the .xsd is not part of the sources). Only the tables, columns and members the code uses.
// Table and query names are those of NERinge.sql (DSLSS section).
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace obverel.brilator.ProduktManager.DAL.LS {

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DSLSS")]
    public partial class DSLSS : global::System.Data.DataSet {

        private LagerschaleXDataTable tableLagerschaleX;
        private LagerschalenSatzXDataTable tableLagerschalenSatzX;
        private LSLagerschalenSatzMotorXDataTable tableLSLagerschalenSatzMotorX;
        private LSMotorXDataTable tableLSMotorX;
        private LSTypXDataTable tableLSTypX;
        private LSUebermassXDataTable tableLSUebermassX;
        private LSSLSUebermassXDataTable tableLSSLSUebermassX;
        private LSMotorNeuDataTable tableLSMotorNeu;
        private QAppLagerschalensatzXDataTable tableQAppLagerschalensatzX;
        private QAppLSSMotorenXDataTable tableQAppLSSMotorenX;
        private QAppUebermassLSSXDataTable tableQAppUebermassLSSX;

        public DSLSS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        private void InitClass() {
            this.DataSetName = "DSLSS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSLSS.xsd";
            this.EnforceConstraints = true;
            this.tableLagerschaleX = new LagerschaleXDataTable();
            base.Tables.Add(this.tableLagerschaleX);
            this.tableLagerschalenSatzX = new LagerschalenSatzXDataTable();
            base.Tables.Add(this.tableLagerschalenSatzX);
            this.tableLSLagerschalenSatzMotorX = new LSLagerschalenSatzMotorXDataTable();
            base.Tables.Add(this.tableLSLagerschalenSatzMotorX);
            this.tableLSMotorX = new LSMotorXDataTable();
            base.Tables.Add(this.tableLSMotorX);
            this.tableLSTypX = new LSTypXDataTable();
            base.Tables.Add(this.tableLSTypX);
            this.tableLSUebermassX = new LSUebermassXDataTable();
            base.Tables.Add(this.tableLSUebermassX);
            this.tableLSSLSUebermassX = new LSSLSUebermassXDataTable();
            base.Tables.Add(this.tableLSSLSUebermassX);
            this.tableLSMotorNeu = new LSMotorNeuDataTable();
            base.Tables.Add(this.tableLSMotorNeu);
            this.tableQAppLagerschalensatzX = new QAppLagerschalensatzXDataTable();
            base.Tables.Add(this.tableQAppLagerschalensatzX);
            this.tableQAppLSSMotorenX = new QAppLSSMotorenXDataTable();
            base.Tables.Add(this.tableQAppLSSMotorenX);
            this.tableQAppUebermassLSSX = new QAppUebermassLSSXDataTable();
            base.Tables.Add(this.tableQAppUebermassLSSX);
        }

        public partial class LagerschaleXDataTable : global::System.Data.TypedTableBase<LagerschaleXRow> {

            private global::System.Data.DataColumn columnFK_LagerschalenSatz;
            private global::System.Data.DataColumn columnNummer;
            private global::System.Data.DataColumn columnWellenmassU;
            private global::System.Data.DataColumn columnWellenmassO;
            private global::System.Data.DataColumn columnGehaeusemassU;
            private global::System.Data.DataColumn columnGehaeusemassO;
            private global::System.Data.DataColumn columnBreite;
            private global::System.Data.DataColumn columnWandstaerke;
            private global::System.Data.DataColumn columnAnzahlHaelften;

            public LagerschaleXDataTable() {
                this.TableName = "LagerschaleX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FK_LagerschalenSatzColumn {
                get {
                    return this.columnFK_LagerschalenSatz;
                }
            }

            public global::System.Data.DataColumn NummerColumn {
                get {
                    return this.columnNummer;
                }
            }

            public global::System.Data.DataColumn WellenmassUColumn {
                get {
                    return this.columnWellenmassU;
                }
            }

            public global::System.Data.DataColumn WellenmassOColumn {
                get {
                    return this.columnWellenmassO;
                }
            }

            public global::System.Data.DataColumn GehaeusemassUColumn {
                get {
                    return this.columnGehaeusemassU;
                }
            }

            public global::System.Data.DataColumn GehaeusemassOColumn {
                get {
                    return this.columnGehaeusemassO;
                }
            }

            public global::System.Data.DataColumn BreiteColumn {
                get {
                    return this.columnBreite;
                }
            }

            public global::System.Data.DataColumn WandstaerkeColumn {
                get {
                    return this.columnWandstaerke;
                }
            }

            public global::System.Data.DataColumn AnzahlHaelftenColumn {
                get {
                    return this.columnAnzahlHaelften;
                }
            }

            public LagerschaleXRow NewLagerschaleXRow() {
                return ((LagerschaleXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnFK_LagerschalenSatz = new global::System.Data.DataColumn("FK_LagerschalenSatz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_LagerschalenSatz);
                this.columnNummer = new global::System.Data.DataColumn("Nummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNummer);
                this.columnWellenmassU = new global::System.Data.DataColumn("WellenmassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassU);
                this.columnWellenmassO = new global::System.Data.DataColumn("WellenmassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassO);
                this.columnGehaeusemassU = new global::System.Data.DataColumn("GehaeusemassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassU);
                this.columnGehaeusemassO = new global::System.Data.DataColumn("GehaeusemassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassO);
                this.columnBreite = new global::System.Data.DataColumn("Breite", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreite);
                this.columnWandstaerke = new global::System.Data.DataColumn("Wandstaerke", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWandstaerke);
                this.columnAnzahlHaelften = new global::System.Data.DataColumn("AnzahlHaelften", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlHaelften);
                this.columnFK_LagerschalenSatz.AllowDBNull = false;
                this.columnNummer.AllowDBNull = false;
                this.columnWellenmassU.AllowDBNull = false;
                this.columnWellenmassO.AllowDBNull = false;
                this.columnGehaeusemassU.AllowDBNull = false;
                this.columnGehaeusemassO.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LagerschaleXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LagerschaleXRow);
            }
        }

        public partial class LagerschalenSatzXDataTable : global::System.Data.TypedTableBase<LagerschalenSatzXRow> {

            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnFK_Typ;
            private global::System.Data.DataColumn columnNavArtNr;
            private global::System.Data.DataColumn columnNENr;
            private global::System.Data.DataColumn columnVE;
            private global::System.Data.DataColumn columnStueck;
            private global::System.Data.DataColumn columnMaterial;

            public LagerschalenSatzXDataTable() {
                this.TableName = "LagerschalenSatzX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            public global::System.Data.DataColumn FK_TypColumn {
                get {
                    return this.columnFK_Typ;
                }
            }

            public global::System.Data.DataColumn NavArtNrColumn {
                get {
                    return this.columnNavArtNr;
                }
            }

            public global::System.Data.DataColumn NENrColumn {
                get {
                    return this.columnNENr;
                }
            }

            public global::System.Data.DataColumn VEColumn {
                get {
                    return this.columnVE;
                }
            }

            public global::System.Data.DataColumn StueckColumn {
                get {
                    return this.columnStueck;
                }
            }

            public global::System.Data.DataColumn MaterialColumn {
                get {
                    return this.columnMaterial;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public LagerschalenSatzXRow this[int index] {
                get {
                    return ((LagerschalenSatzXRow)(this.Rows[index]));
                }
            }

            public LagerschalenSatzXRow NewLagerschalenSatzXRow() {
                return ((LagerschalenSatzXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Typ = new global::System.Data.DataColumn("FK_Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Typ);
                this.columnNavArtNr = new global::System.Data.DataColumn("NavArtNr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNavArtNr);
                this.columnNENr = new global::System.Data.DataColumn("NENr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNENr);
                this.columnVE = new global::System.Data.DataColumn("VE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVE);
                this.columnStueck = new global::System.Data.DataColumn("Stueck", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStueck);
                this.columnMaterial = new global::System.Data.DataColumn("Material", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterial);
                this.columnPK.AllowDBNull = false;
                this.columnFK_Typ.AllowDBNull = false;
                this.columnNENr.AllowDBNull = false;
                this.columnVE.AllowDBNull = false;
                this.columnMaterial.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LagerschalenSatzXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LagerschalenSatzXRow);
            }
        }

        public partial class LSLagerschalenSatzMotorXDataTable : global::System.Data.TypedTableBase<LSLagerschalenSatzMotorXRow> {

            private global::System.Data.DataColumn columnFK_Motor;
            private global::System.Data.DataColumn columnFK_LagerschalenSatz;
            private global::System.Data.DataColumn columnNeuMarker;

            public LSLagerschalenSatzMotorXDataTable() {
                this.TableName = "LSLagerschalenSatzMotorX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FK_MotorColumn {
                get {
                    return this.columnFK_Motor;
                }
            }

            public global::System.Data.DataColumn FK_LagerschalenSatzColumn {
                get {
                    return this.columnFK_LagerschalenSatz;
                }
            }

            public global::System.Data.DataColumn NeuMarkerColumn {
                get {
                    return this.columnNeuMarker;
                }
            }

            public LSLagerschalenSatzMotorXRow NewLSLagerschalenSatzMotorXRow() {
                return ((LSLagerschalenSatzMotorXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnFK_Motor = new global::System.Data.DataColumn("FK_Motor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Motor);
                this.columnFK_LagerschalenSatz = new global::System.Data.DataColumn("FK_LagerschalenSatz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_LagerschalenSatz);
                this.columnNeuMarker = new global::System.Data.DataColumn("NeuMarker", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeuMarker);
                this.columnFK_Motor.AllowDBNull = false;
                this.columnFK_LagerschalenSatz.AllowDBNull = false;
                this.columnNeuMarker.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSLagerschalenSatzMotorXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSLagerschalenSatzMotorXRow);
            }
        }

        public partial class LSMotorXDataTable : global::System.Data.TypedTableBase<LSMotorXRow> {

            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnFK_Hersteller;
            private global::System.Data.DataColumn columnZylinder;
            private global::System.Data.DataColumn columnBohrung;
            private global::System.Data.DataColumn columnHub;
            private global::System.Data.DataColumn columnCCM;
            private global::System.Data.DataColumn columnKennung;
            private global::System.Data.DataColumn columnFahrzeug;
            private global::System.Data.DataColumn columnBemerkung;
            private global::System.Data.DataColumn columnDiesel;
            private global::System.Data.DataColumn columnNeuMarker;
            private global::System.Data.DataColumn columnSichtbarInKundenDB;
            private global::System.Data.DataColumn columnErstelltInVersion;

            public LSMotorXDataTable() {
                this.TableName = "LSMotorX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            public global::System.Data.DataColumn FK_HerstellerColumn {
                get {
                    return this.columnFK_Hersteller;
                }
            }

            public global::System.Data.DataColumn ZylinderColumn {
                get {
                    return this.columnZylinder;
                }
            }

            public global::System.Data.DataColumn BohrungColumn {
                get {
                    return this.columnBohrung;
                }
            }

            public global::System.Data.DataColumn HubColumn {
                get {
                    return this.columnHub;
                }
            }

            public global::System.Data.DataColumn CCMColumn {
                get {
                    return this.columnCCM;
                }
            }

            public global::System.Data.DataColumn KennungColumn {
                get {
                    return this.columnKennung;
                }
            }

            public global::System.Data.DataColumn FahrzeugColumn {
                get {
                    return this.columnFahrzeug;
                }
            }

            public global::System.Data.DataColumn BemerkungColumn {
                get {
                    return this.columnBemerkung;
                }
            }

            public global::System.Data.DataColumn DieselColumn {
                get {
                    return this.columnDiesel;
                }
            }

            public global::System.Data.DataColumn NeuMarkerColumn {
                get {
                    return this.columnNeuMarker;
                }
            }

            public global::System.Data.DataColumn SichtbarInKundenDBColumn {
                get {
                    return this.columnSichtbarInKundenDB;
                }
            }

            public global::System.Data.DataColumn ErstelltInVersionColumn {
                get {
                    return this.columnErstelltInVersion;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public LSMotorXRow this[int index] {
                get {
                    return ((LSMotorXRow)(this.Rows[index]));
                }
            }

            public LSMotorXRow NewLSMotorXRow() {
                return ((LSMotorXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Hersteller = new global::System.Data.DataColumn("FK_Hersteller", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Hersteller);
                this.columnZylinder = new global::System.Data.DataColumn("Zylinder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZylinder);
                this.columnBohrung = new global::System.Data.DataColumn("Bohrung", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBohrung);
                this.columnHub = new global::System.Data.DataColumn("Hub", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHub);
                this.columnCCM = new global::System.Data.DataColumn("CCM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCM);
                this.columnKennung = new global::System.Data.DataColumn("Kennung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung);
                this.columnFahrzeug = new global::System.Data.DataColumn("Fahrzeug", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFahrzeug);
                this.columnBemerkung = new global::System.Data.DataColumn("Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBemerkung);
                this.columnDiesel = new global::System.Data.DataColumn("Diesel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiesel);
                this.columnNeuMarker = new global::System.Data.DataColumn("NeuMarker", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeuMarker);
                this.columnSichtbarInKundenDB = new global::System.Data.DataColumn("SichtbarInKundenDB", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSichtbarInKundenDB);
                this.columnErstelltInVersion = new global::System.Data.DataColumn("ErstelltInVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErstelltInVersion);
                this.columnPK.AllowDBNull = false;
                this.columnFK_Hersteller.AllowDBNull = false;
                this.columnZylinder.AllowDBNull = false;
                this.columnBohrung.AllowDBNull = false;
                this.columnHub.AllowDBNull = false;
                this.columnCCM.AllowDBNull = false;
                this.columnKennung.AllowDBNull = false;
                this.columnFahrzeug.AllowDBNull = false;
                this.columnDiesel.AllowDBNull = false;
                this.columnNeuMarker.AllowDBNull = false;
                this.columnSichtbarInKundenDB.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSMotorXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSMotorXRow);
            }
        }

        public partial class LSTypXDataTable : global::System.Data.TypedTableBase<LSTypXRow> {

            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnReihenfolge;
            private global::System.Data.DataColumn columnKatalogBezeichnung;

            public LSTypXDataTable() {
                this.TableName = "LSTypX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn ReihenfolgeColumn {
                get {
                    return this.columnReihenfolge;
                }
            }

            public global::System.Data.DataColumn KatalogBezeichnungColumn {
                get {
                    return this.columnKatalogBezeichnung;
                }
            }

            public LSTypXRow NewLSTypXRow() {
                return ((LSTypXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnReihenfolge = new global::System.Data.DataColumn("Reihenfolge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReihenfolge);
                this.columnKatalogBezeichnung = new global::System.Data.DataColumn("KatalogBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKatalogBezeichnung);
                this.columnPK.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnReihenfolge.AllowDBNull = false;
                this.columnKatalogBezeichnung.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSTypXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSTypXRow);
            }
        }

        public partial class LSUebermassXDataTable : global::System.Data.TypedTableBase<LSUebermassXRow> {

            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnGroesseText;
            private global::System.Data.DataColumn columnGroesseWert;
            private global::System.Data.DataColumn columnReihenfolge;

            public LSUebermassXDataTable() {
                this.TableName = "LSUebermassX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn GroesseTextColumn {
                get {
                    return this.columnGroesseText;
                }
            }

            public global::System.Data.DataColumn GroesseWertColumn {
                get {
                    return this.columnGroesseWert;
                }
            }

            public global::System.Data.DataColumn ReihenfolgeColumn {
                get {
                    return this.columnReihenfolge;
                }
            }

            public LSUebermassXRow NewLSUebermassXRow() {
                return ((LSUebermassXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnGroesseText = new global::System.Data.DataColumn("GroesseText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroesseText);
                this.columnGroesseWert = new global::System.Data.DataColumn("GroesseWert", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroesseWert);
                this.columnReihenfolge = new global::System.Data.DataColumn("Reihenfolge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReihenfolge);
                this.columnPK.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnGroesseText.AllowDBNull = false;
                this.columnGroesseWert.AllowDBNull = false;
                this.columnReihenfolge.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSUebermassXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSUebermassXRow);
            }
        }

        public partial class LSSLSUebermassXDataTable : global::System.Data.TypedTableBase<LSSLSUebermassXRow> {

            private global::System.Data.DataColumn columnFK_LagerschalenSatz;
            private global::System.Data.DataColumn columnFK_Uebermass;

            public LSSLSUebermassXDataTable() {
                this.TableName = "LSSLSUebermassX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FK_LagerschalenSatzColumn {
                get {
                    return this.columnFK_LagerschalenSatz;
                }
            }

            public global::System.Data.DataColumn FK_UebermassColumn {
                get {
                    return this.columnFK_Uebermass;
                }
            }

            public LSSLSUebermassXRow NewLSSLSUebermassXRow() {
                return ((LSSLSUebermassXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnFK_LagerschalenSatz = new global::System.Data.DataColumn("FK_LagerschalenSatz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_LagerschalenSatz);
                this.columnFK_Uebermass = new global::System.Data.DataColumn("FK_Uebermass", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Uebermass);
                this.columnFK_LagerschalenSatz.AllowDBNull = false;
                this.columnFK_Uebermass.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSSLSUebermassXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSSLSUebermassXRow);
            }
        }

        public partial class LSMotorNeuDataTable : global::System.Data.TypedTableBase<LSMotorNeuRow> {

            private global::System.Data.DataColumn columnFK_Motor;
            private global::System.Data.DataColumn columnNeuHaupt;
            private global::System.Data.DataColumn columnNeuZwischen;

            public LSMotorNeuDataTable() {
                this.TableName = "LSMotorNeu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FK_MotorColumn {
                get {
                    return this.columnFK_Motor;
                }
            }

            public global::System.Data.DataColumn NeuHauptColumn {
                get {
                    return this.columnNeuHaupt;
                }
            }

            public global::System.Data.DataColumn NeuZwischenColumn {
                get {
                    return this.columnNeuZwischen;
                }
            }

            public LSMotorNeuRow NewLSMotorNeuRow() {
                return ((LSMotorNeuRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnFK_Motor = new global::System.Data.DataColumn("FK_Motor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Motor);
                this.columnNeuHaupt = new global::System.Data.DataColumn("NeuHaupt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeuHaupt);
                this.columnNeuZwischen = new global::System.Data.DataColumn("NeuZwischen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeuZwischen);
                this.columnFK_Motor.AllowDBNull = false;
                this.columnNeuHaupt.AllowDBNull = false;
                this.columnNeuZwischen.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LSMotorNeuRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(LSMotorNeuRow);
            }
        }

        public partial class QAppLagerschalensatzXDataTable : global::System.Data.TypedTableBase<QAppLagerschalensatzXRow> {

            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnFK_Typ;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnKatalogBezeichnung;
            private global::System.Data.DataColumn columnNENr;
            private global::System.Data.DataColumn columnVE;
            private global::System.Data.DataColumn columnMaterial;
            private global::System.Data.DataColumn columnSichtbarBeimKunde;
            private global::System.Data.DataColumn columnNummer;
            private global::System.Data.DataColumn columnWellenmassU;
            private global::System.Data.DataColumn columnWellenmassO;
            private global::System.Data.DataColumn columnGehaeusemassU;
            private global::System.Data.DataColumn columnGehaeusemassO;
            private global::System.Data.DataColumn columnBreite;
            private global::System.Data.DataColumn columnWandstaerke;
            private global::System.Data.DataColumn columnAnzahlHaelften;

            public QAppLagerschalensatzXDataTable() {
                this.TableName = "QAppLagerschalensatzX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKColumn {
                get {
                    return this.columnPK;
                }
            }

            public global::System.Data.DataColumn FK_TypColumn {
                get {
                    return this.columnFK_Typ;
                }
            }

            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public global::System.Data.DataColumn KatalogBezeichnungColumn {
                get {
                    return this.columnKatalogBezeichnung;
                }
            }

            public global::System.Data.DataColumn NENrColumn {
                get {
                    return this.columnNENr;
                }
            }

            public global::System.Data.DataColumn VEColumn {
                get {
                    return this.columnVE;
                }
            }

            public global::System.Data.DataColumn MaterialColumn {
                get {
                    return this.columnMaterial;
                }
            }

            public global::System.Data.DataColumn SichtbarBeimKundeColumn {
                get {
                    return this.columnSichtbarBeimKunde;
                }
            }

            public global::System.Data.DataColumn NummerColumn {
                get {
                    return this.columnNummer;
                }
            }

            public global::System.Data.DataColumn WellenmassUColumn {
                get {
                    return this.columnWellenmassU;
                }
            }

            public global::System.Data.DataColumn WellenmassOColumn {
                get {
                    return this.columnWellenmassO;
                }
            }

            public global::System.Data.DataColumn GehaeusemassUColumn {
                get {
                    return this.columnGehaeusemassU;
                }
            }

            public global::System.Data.DataColumn GehaeusemassOColumn {
                get {
                    return this.columnGehaeusemassO;
                }
            }

            public global::System.Data.DataColumn BreiteColumn {
                get {
                    return this.columnBreite;
                }
            }

            public global::System.Data.DataColumn WandstaerkeColumn {
                get {
                    return this.columnWandstaerke;
                }
            }

            public global::System.Data.DataColumn AnzahlHaelftenColumn {
                get {
                    return this.columnAnzahlHaelften;
                }
            }

            public QAppLagerschalensatzXRow NewQAppLagerschalensatzXRow() {
                return ((QAppLagerschalensatzXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Typ = new global::System.Data.DataColumn("FK_Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Typ);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnKatalogBezeichnung = new global::System.Data.DataColumn("KatalogBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKatalogBezeichnung);
                this.columnNENr = new global::System.Data.DataColumn("NENr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNENr);
                this.columnVE = new global::System.Data.DataColumn("VE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVE);
                this.columnMaterial = new global::System.Data.DataColumn("Material", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterial);
                this.columnSichtbarBeimKunde = new global::System.Data.DataColumn("SichtbarBeimKunde", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSichtbarBeimKunde);
                this.columnNummer = new global::System.Data.DataColumn("Nummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNummer);
                this.columnWellenmassU = new global::System.Data.DataColumn("WellenmassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassU);
                this.columnWellenmassO = new global::System.Data.DataColumn("WellenmassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassO);
                this.columnGehaeusemassU = new global::System.Data.DataColumn("GehaeusemassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassU);
                this.columnGehaeusemassO = new global::System.Data.DataColumn("GehaeusemassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassO);
                this.columnBreite = new global::System.Data.DataColumn("Breite", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreite);
                this.columnWandstaerke = new global::System.Data.DataColumn("Wandstaerke", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWandstaerke);
                this.columnAnzahlHaelften = new global::System.Data.DataColumn("AnzahlHaelften", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlHaelften);
                this.columnPK.AllowDBNull = false;
                this.columnFK_Typ.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnKatalogBezeichnung.AllowDBNull = false;
                this.columnNENr.AllowDBNull = false;
                this.columnVE.AllowDBNull = false;
                this.columnMaterial.AllowDBNull = false;
                this.columnSichtbarBeimKunde.AllowDBNull = false;
                this.columnNummer.AllowDBNull = false;
                this.columnWellenmassU.AllowDBNull = false;
                this.columnWellenmassO.AllowDBNull = false;
                this.columnGehaeusemassU.AllowDBNull = false;
                this.columnGehaeusemassO.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QAppLagerschalensatzXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QAppLagerschalensatzXRow);
            }
        }

        public partial class QAppLSSMotorenXDataTable : global::System.Data.TypedTableBase<QAppLSSMotorenXRow> {

            private global::System.Data.DataColumn columnPKMotor;
            private global::System.Data.DataColumn columnMotorNeuMarker;
            private global::System.Data.DataColumn columnHerstellerName;
            private global::System.Data.DataColumn columnBohrung;
            private global::System.Data.DataColumn columnHub;
            private global::System.Data.DataColumn columnZylinder;
            private global::System.Data.DataColumn columnCCM;
            private global::System.Data.DataColumn columnKennung;
            private global::System.Data.DataColumn columnFahrzeug;
            private global::System.Data.DataColumn columnDiesel;
            private global::System.Data.DataColumn columnPKLSS;
            private global::System.Data.DataColumn columnLSSNeuMarker;
            private global::System.Data.DataColumn columnFK_Typ;
            private global::System.Data.DataColumn columnTypName;
            private global::System.Data.DataColumn columnKatalogBezeichnung;
            private global::System.Data.DataColumn columnNENr;
            private global::System.Data.DataColumn columnVE;
            private global::System.Data.DataColumn columnMaterial;
            private global::System.Data.DataColumn columnSichtbarBeimKunde;
            private global::System.Data.DataColumn columnNummer;
            private global::System.Data.DataColumn columnWellenmassU;
            private global::System.Data.DataColumn columnWellenmassO;
            private global::System.Data.DataColumn columnGehaeusemassU;
            private global::System.Data.DataColumn columnGehaeusemassO;
            private global::System.Data.DataColumn columnBreite;
            private global::System.Data.DataColumn columnWandstaerke;
            private global::System.Data.DataColumn columnAnzahlHaelften;

            public QAppLSSMotorenXDataTable() {
                this.TableName = "QAppLSSMotorenX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PKMotorColumn {
                get {
                    return this.columnPKMotor;
                }
            }

            public global::System.Data.DataColumn MotorNeuMarkerColumn {
                get {
                    return this.columnMotorNeuMarker;
                }
            }

            public global::System.Data.DataColumn HerstellerNameColumn {
                get {
                    return this.columnHerstellerName;
                }
            }

            public global::System.Data.DataColumn BohrungColumn {
                get {
                    return this.columnBohrung;
                }
            }

            public global::System.Data.DataColumn HubColumn {
                get {
                    return this.columnHub;
                }
            }

            public global::System.Data.DataColumn ZylinderColumn {
                get {
                    return this.columnZylinder;
                }
            }

            public global::System.Data.DataColumn CCMColumn {
                get {
                    return this.columnCCM;
                }
            }

            public global::System.Data.DataColumn KennungColumn {
                get {
                    return this.columnKennung;
                }
            }

            public global::System.Data.DataColumn FahrzeugColumn {
                get {
                    return this.columnFahrzeug;
                }
            }

            public global::System.Data.DataColumn DieselColumn {
                get {
                    return this.columnDiesel;
                }
            }

            public global::System.Data.DataColumn PKLSSColumn {
                get {
                    return this.columnPKLSS;
                }
            }

            public global::System.Data.DataColumn LSSNeuMarkerColumn {
                get {
                    return this.columnLSSNeuMarker;
                }
            }

            public global::System.Data.DataColumn FK_TypColumn {
                get {
                    return this.columnFK_Typ;
                }
            }

            public global::System.Data.DataColumn TypNameColumn {
                get {
                    return this.columnTypName;
                }
            }

            public global::System.Data.DataColumn KatalogBezeichnungColumn {
                get {
                    return this.columnKatalogBezeichnung;
                }
            }

            public global::System.Data.DataColumn NENrColumn {
                get {
                    return this.columnNENr;
                }
            }

            public global::System.Data.DataColumn VEColumn {
                get {
                    return this.columnVE;
                }
            }

            public global::System.Data.DataColumn MaterialColumn {
                get {
                    return this.columnMaterial;
                }
            }

            public global::System.Data.DataColumn SichtbarBeimKundeColumn {
                get {
                    return this.columnSichtbarBeimKunde;
                }
            }

            public global::System.Data.DataColumn NummerColumn {
                get {
                    return this.columnNummer;
                }
            }

            public global::System.Data.DataColumn WellenmassUColumn {
                get {
                    return this.columnWellenmassU;
                }
            }

            public global::System.Data.DataColumn WellenmassOColumn {
                get {
                    return this.columnWellenmassO;
                }
            }

            public global::System.Data.DataColumn GehaeusemassUColumn {
                get {
                    return this.columnGehaeusemassU;
                }
            }

            public global::System.Data.DataColumn GehaeusemassOColumn {
                get {
                    return this.columnGehaeusemassO;
                }
            }

            public global::System.Data.DataColumn BreiteColumn {
                get {
                    return this.columnBreite;
                }
            }

            public global::System.Data.DataColumn WandstaerkeColumn {
                get {
                    return this.columnWandstaerke;
                }
            }

            public global::System.Data.DataColumn AnzahlHaelftenColumn {
                get {
                    return this.columnAnzahlHaelften;
                }
            }

            public QAppLSSMotorenXRow NewQAppLSSMotorenXRow() {
                return ((QAppLSSMotorenXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnPKMotor = new global::System.Data.DataColumn("PKMotor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKMotor);
                this.columnMotorNeuMarker = new global::System.Data.DataColumn("MotorNeuMarker", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotorNeuMarker);
                this.columnHerstellerName = new global::System.Data.DataColumn("HerstellerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHerstellerName);
                this.columnBohrung = new global::System.Data.DataColumn("Bohrung", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBohrung);
                this.columnHub = new global::System.Data.DataColumn("Hub", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHub);
                this.columnZylinder = new global::System.Data.DataColumn("Zylinder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZylinder);
                this.columnCCM = new global::System.Data.DataColumn("CCM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCM);
                this.columnKennung = new global::System.Data.DataColumn("Kennung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKennung);
                this.columnFahrzeug = new global::System.Data.DataColumn("Fahrzeug", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFahrzeug);
                this.columnDiesel = new global::System.Data.DataColumn("Diesel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiesel);
                this.columnPKLSS = new global::System.Data.DataColumn("PKLSS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKLSS);
                this.columnLSSNeuMarker = new global::System.Data.DataColumn("LSSNeuMarker", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLSSNeuMarker);
                this.columnFK_Typ = new global::System.Data.DataColumn("FK_Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_Typ);
                this.columnTypName = new global::System.Data.DataColumn("TypName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypName);
                this.columnKatalogBezeichnung = new global::System.Data.DataColumn("KatalogBezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKatalogBezeichnung);
                this.columnNENr = new global::System.Data.DataColumn("NENr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNENr);
                this.columnVE = new global::System.Data.DataColumn("VE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVE);
                this.columnMaterial = new global::System.Data.DataColumn("Material", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterial);
                this.columnSichtbarBeimKunde = new global::System.Data.DataColumn("SichtbarBeimKunde", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSichtbarBeimKunde);
                this.columnNummer = new global::System.Data.DataColumn("Nummer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNummer);
                this.columnWellenmassU = new global::System.Data.DataColumn("WellenmassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassU);
                this.columnWellenmassO = new global::System.Data.DataColumn("WellenmassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellenmassO);
                this.columnGehaeusemassU = new global::System.Data.DataColumn("GehaeusemassU", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassU);
                this.columnGehaeusemassO = new global::System.Data.DataColumn("GehaeusemassO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGehaeusemassO);
                this.columnBreite = new global::System.Data.DataColumn("Breite", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreite);
                this.columnWandstaerke = new global::System.Data.DataColumn("Wandstaerke", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWandstaerke);
                this.columnAnzahlHaelften = new global::System.Data.DataColumn("AnzahlHaelften", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahlHaelften);
                this.columnPKMotor.AllowDBNull = false;
                this.columnMotorNeuMarker.AllowDBNull = false;
                this.columnHerstellerName.AllowDBNull = false;
                this.columnBohrung.AllowDBNull = false;
                this.columnHub.AllowDBNull = false;
                this.columnZylinder.AllowDBNull = false;
                this.columnCCM.AllowDBNull = false;
                this.columnKennung.AllowDBNull = false;
                this.columnFahrzeug.AllowDBNull = false;
                this.columnDiesel.AllowDBNull = false;
                this.columnPKLSS.AllowDBNull = false;
                this.columnLSSNeuMarker.AllowDBNull = false;
                this.columnFK_Typ.AllowDBNull = false;
                this.columnTypName.AllowDBNull = false;
                this.columnKatalogBezeichnung.AllowDBNull = false;
                this.columnNENr.AllowDBNull = false;
                this.columnVE.AllowDBNull = false;
                this.columnMaterial.AllowDBNull = false;
                this.columnSichtbarBeimKunde.AllowDBNull = false;
                this.columnNummer.AllowDBNull = false;
                this.columnWellenmassU.AllowDBNull = false;
                this.columnWellenmassO.AllowDBNull = false;
                this.columnGehaeusemassU.AllowDBNull = false;
                this.columnGehaeusemassO.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QAppLSSMotorenXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QAppLSSMotorenXRow);
            }
        }

        public partial class QAppUebermassLSSXDataTable : global::System.Data.TypedTableBase<QAppUebermassLSSXRow> {

            private global::System.Data.DataColumn columnFK_LagerschalenSatz;
            private global::System.Data.DataColumn columnGroesseText;
            private global::System.Data.DataColumn columnReihenfolge;

            public QAppUebermassLSSXDataTable() {
                this.TableName = "QAppUebermassLSSX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FK_LagerschalenSatzColumn {
                get {
                    return this.columnFK_LagerschalenSatz;
                }
            }

            public global::System.Data.DataColumn GroesseTextColumn {
                get {
                    return this.columnGroesseText;
                }
            }

            public global::System.Data.DataColumn ReihenfolgeColumn {
                get {
                    return this.columnReihenfolge;
                }
            }

            public QAppUebermassLSSXRow NewQAppUebermassLSSXRow() {
                return ((QAppUebermassLSSXRow)(this.NewRow()));
            }

            private void InitClass() {
                this.columnFK_LagerschalenSatz = new global::System.Data.DataColumn("FK_LagerschalenSatz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFK_LagerschalenSatz);
                this.columnGroesseText = new global::System.Data.DataColumn("GroesseText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroesseText);
                this.columnReihenfolge = new global::System.Data.DataColumn("Reihenfolge", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReihenfolge);
                this.columnFK_LagerschalenSatz.AllowDBNull = false;
                this.columnGroesseText.AllowDBNull = false;
                this.columnReihenfolge.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QAppUebermassLSSXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(QAppUebermassLSSXRow);
            }
        }

        public partial class LagerschaleXRow : global::System.Data.DataRow {

            private LagerschaleXDataTable tableLagerschaleX;

            internal LagerschaleXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLagerschaleX = ((LagerschaleXDataTable)(this.Table));
            }

            public int FK_LagerschalenSatz {
                get {
                    return ((int)(this[this.tableLagerschaleX.FK_LagerschalenSatzColumn]));
                }
                set {
                    this[this.tableLagerschaleX.FK_LagerschalenSatzColumn] = value;
                }
            }

            public int Nummer {
                get {
                    return ((int)(this[this.tableLagerschaleX.NummerColumn]));
                }
                set {
                    this[this.tableLagerschaleX.NummerColumn] = value;
                }
            }

            public decimal WellenmassU {
                get {
                    return ((decimal)(this[this.tableLagerschaleX.WellenmassUColumn]));
                }
                set {
                    this[this.tableLagerschaleX.WellenmassUColumn] = value;
                }
            }

            public decimal WellenmassO {
                get {
                    return ((decimal)(this[this.tableLagerschaleX.WellenmassOColumn]));
                }
                set {
                    this[this.tableLagerschaleX.WellenmassOColumn] = value;
                }
            }

            public decimal GehaeusemassU {
                get {
                    return ((decimal)(this[this.tableLagerschaleX.GehaeusemassUColumn]));
                }
                set {
                    this[this.tableLagerschaleX.GehaeusemassUColumn] = value;
                }
            }

            public decimal GehaeusemassO {
                get {
                    return ((decimal)(this[this.tableLagerschaleX.GehaeusemassOColumn]));
                }
                set {
                    this[this.tableLagerschaleX.GehaeusemassOColumn] = value;
                }
            }

            public decimal Breite {
                get {
                    try {
                        return ((decimal)(this[this.tableLagerschaleX.BreiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Breite\' in table \'LagerschaleX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLagerschaleX.BreiteColumn] = value;
                }
            }

            public decimal Wandstaerke {
                get {
                    try {
                        return ((decimal)(this[this.tableLagerschaleX.WandstaerkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wandstaerke\' in table \'LagerschaleX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLagerschaleX.WandstaerkeColumn] = value;
                }
            }

            public int AnzahlHaelften {
                get {
                    try {
                        return ((int)(this[this.tableLagerschaleX.AnzahlHaelftenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnzahlHaelften\' in table \'LagerschaleX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLagerschaleX.AnzahlHaelftenColumn] = value;
                }
            }

            public bool IsBreiteNull() {
                return this.IsNull(this.tableLagerschaleX.BreiteColumn);
            }

            public bool IsWandstaerkeNull() {
                return this.IsNull(this.tableLagerschaleX.WandstaerkeColumn);
            }

            public bool IsAnzahlHaelftenNull() {
                return this.IsNull(this.tableLagerschaleX.AnzahlHaelftenColumn);
            }
        }

        public partial class LagerschalenSatzXRow : global::System.Data.DataRow {

            private LagerschalenSatzXDataTable tableLagerschalenSatzX;

            internal LagerschalenSatzXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLagerschalenSatzX = ((LagerschalenSatzXDataTable)(this.Table));
            }

            public int PK {
                get {
                    return ((int)(this[this.tableLagerschalenSatzX.PKColumn]));
                }
                set {
                    this[this.tableLagerschalenSatzX.PKColumn] = value;
                }
            }

            public int FK_Typ {
                get {
                    return ((int)(this[this.tableLagerschalenSatzX.FK_TypColumn]));
                }
                set {
                    this[this.tableLagerschalenSatzX.FK_TypColumn] = value;
                }
            }

            public string NavArtNr {
                get {
                    try {
                        return ((string)(this[this.tableLagerschalenSatzX.NavArtNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NavArtNr\' in table \'LagerschalenSatzX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLagerschalenSatzX.NavArtNrColumn] = value;
                }
            }

            public string NENr {
                get {
                    return ((string)(this[this.tableLagerschalenSatzX.NENrColumn]));
                }
                set {
                    this[this.tableLagerschalenSatzX.NENrColumn] = value;
                }
            }

            public string VE {
                get {
                    return ((string)(this[this.tableLagerschalenSatzX.VEColumn]));
                }
                set {
                    this[this.tableLagerschalenSatzX.VEColumn] = value;
                }
            }

            public int Stueck {
                get {
                    try {
                        return ((int)(this[this.tableLagerschalenSatzX.StueckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stueck\' in table \'LagerschalenSatzX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLagerschalenSatzX.StueckColumn] = value;
                }
            }

            public string Material {
                get {
                    return ((string)(this[this.tableLagerschalenSatzX.MaterialColumn]));
                }
                set {
                    this[this.tableLagerschalenSatzX.MaterialColumn] = value;
                }
            }

            public bool IsNavArtNrNull() {
                return this.IsNull(this.tableLagerschalenSatzX.NavArtNrColumn);
            }

            public bool IsStueckNull() {
                return this.IsNull(this.tableLagerschalenSatzX.StueckColumn);
            }
        }

        public partial class LSLagerschalenSatzMotorXRow : global::System.Data.DataRow {

            private LSLagerschalenSatzMotorXDataTable tableLSLagerschalenSatzMotorX;

            internal LSLagerschalenSatzMotorXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSLagerschalenSatzMotorX = ((LSLagerschalenSatzMotorXDataTable)(this.Table));
            }

            public int FK_Motor {
                get {
                    return ((int)(this[this.tableLSLagerschalenSatzMotorX.FK_MotorColumn]));
                }
                set {
                    this[this.tableLSLagerschalenSatzMotorX.FK_MotorColumn] = value;
                }
            }

            public int FK_LagerschalenSatz {
                get {
                    return ((int)(this[this.tableLSLagerschalenSatzMotorX.FK_LagerschalenSatzColumn]));
                }
                set {
                    this[this.tableLSLagerschalenSatzMotorX.FK_LagerschalenSatzColumn] = value;
                }
            }

            public bool NeuMarker {
                get {
                    return ((bool)(this[this.tableLSLagerschalenSatzMotorX.NeuMarkerColumn]));
                }
                set {
                    this[this.tableLSLagerschalenSatzMotorX.NeuMarkerColumn] = value;
                }
            }
        }

        public partial class LSMotorXRow : global::System.Data.DataRow {

            private LSMotorXDataTable tableLSMotorX;

            internal LSMotorXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSMotorX = ((LSMotorXDataTable)(this.Table));
            }

            public int PK {
                get {
                    return ((int)(this[this.tableLSMotorX.PKColumn]));
                }
                set {
                    this[this.tableLSMotorX.PKColumn] = value;
                }
            }

            public int FK_Hersteller {
                get {
                    return ((int)(this[this.tableLSMotorX.FK_HerstellerColumn]));
                }
                set {
                    this[this.tableLSMotorX.FK_HerstellerColumn] = value;
                }
            }

            public int Zylinder {
                get {
                    return ((int)(this[this.tableLSMotorX.ZylinderColumn]));
                }
                set {
                    this[this.tableLSMotorX.ZylinderColumn] = value;
                }
            }

            public decimal Bohrung {
                get {
                    return ((decimal)(this[this.tableLSMotorX.BohrungColumn]));
                }
                set {
                    this[this.tableLSMotorX.BohrungColumn] = value;
                }
            }

            public decimal Hub {
                get {
                    return ((decimal)(this[this.tableLSMotorX.HubColumn]));
                }
                set {
                    this[this.tableLSMotorX.HubColumn] = value;
                }
            }

            public int CCM {
                get {
                    return ((int)(this[this.tableLSMotorX.CCMColumn]));
                }
                set {
                    this[this.tableLSMotorX.CCMColumn] = value;
                }
            }

            public string Kennung {
                get {
                    return ((string)(this[this.tableLSMotorX.KennungColumn]));
                }
                set {
                    this[this.tableLSMotorX.KennungColumn] = value;
                }
            }

            public string Fahrzeug {
                get {
                    return ((string)(this[this.tableLSMotorX.FahrzeugColumn]));
                }
                set {
                    this[this.tableLSMotorX.FahrzeugColumn] = value;
                }
            }

            public string Bemerkung {
                get {
                    try {
                        return ((string)(this[this.tableLSMotorX.BemerkungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bemerkung\' in table \'LSMotorX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLSMotorX.BemerkungColumn] = value;
                }
            }

            public bool Diesel {
                get {
                    return ((bool)(this[this.tableLSMotorX.DieselColumn]));
                }
                set {
                    this[this.tableLSMotorX.DieselColumn] = value;
                }
            }

            public bool NeuMarker {
                get {
                    return ((bool)(this[this.tableLSMotorX.NeuMarkerColumn]));
                }
                set {
                    this[this.tableLSMotorX.NeuMarkerColumn] = value;
                }
            }

            public bool SichtbarInKundenDB {
                get {
                    return ((bool)(this[this.tableLSMotorX.SichtbarInKundenDBColumn]));
                }
                set {
                    this[this.tableLSMotorX.SichtbarInKundenDBColumn] = value;
                }
            }

            public int ErstelltInVersion {
                get {
                    try {
                        return ((int)(this[this.tableLSMotorX.ErstelltInVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ErstelltInVersion\' in table \'LSMotorX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLSMotorX.ErstelltInVersionColumn] = value;
                }
            }

            public bool IsBemerkungNull() {
                return this.IsNull(this.tableLSMotorX.BemerkungColumn);
            }

            public void SetBemerkungNull() {
                this[this.tableLSMotorX.BemerkungColumn] = global::System.Convert.DBNull;
            }
        }

        public partial class LSTypXRow : global::System.Data.DataRow {

            private LSTypXDataTable tableLSTypX;

            internal LSTypXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSTypX = ((LSTypXDataTable)(this.Table));
            }

            public int PK {
                get {
                    return ((int)(this[this.tableLSTypX.PKColumn]));
                }
                set {
                    this[this.tableLSTypX.PKColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableLSTypX.NameColumn]));
                }
                set {
                    this[this.tableLSTypX.NameColumn] = value;
                }
            }

            public int Reihenfolge {
                get {
                    return ((int)(this[this.tableLSTypX.ReihenfolgeColumn]));
                }
                set {
                    this[this.tableLSTypX.ReihenfolgeColumn] = value;
                }
            }

            public string KatalogBezeichnung {
                get {
                    return ((string)(this[this.tableLSTypX.KatalogBezeichnungColumn]));
                }
                set {
                    this[this.tableLSTypX.KatalogBezeichnungColumn] = value;
                }
            }
        }

        public partial class LSUebermassXRow : global::System.Data.DataRow {

            private LSUebermassXDataTable tableLSUebermassX;

            internal LSUebermassXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSUebermassX = ((LSUebermassXDataTable)(this.Table));
            }

            public int PK {
                get {
                    return ((int)(this[this.tableLSUebermassX.PKColumn]));
                }
                set {
                    this[this.tableLSUebermassX.PKColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableLSUebermassX.NameColumn]));
                }
                set {
                    this[this.tableLSUebermassX.NameColumn] = value;
                }
            }

            public string GroesseText {
                get {
                    return ((string)(this[this.tableLSUebermassX.GroesseTextColumn]));
                }
                set {
                    this[this.tableLSUebermassX.GroesseTextColumn] = value;
                }
            }

            public decimal GroesseWert {
                get {
                    return ((decimal)(this[this.tableLSUebermassX.GroesseWertColumn]));
                }
                set {
                    this[this.tableLSUebermassX.GroesseWertColumn] = value;
                }
            }

            public int Reihenfolge {
                get {
                    return ((int)(this[this.tableLSUebermassX.ReihenfolgeColumn]));
                }
                set {
                    this[this.tableLSUebermassX.ReihenfolgeColumn] = value;
                }
            }
        }

        public partial class LSSLSUebermassXRow : global::System.Data.DataRow {

            private LSSLSUebermassXDataTable tableLSSLSUebermassX;

            internal LSSLSUebermassXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSSLSUebermassX = ((LSSLSUebermassXDataTable)(this.Table));
            }

            public int FK_LagerschalenSatz {
                get {
                    return ((int)(this[this.tableLSSLSUebermassX.FK_LagerschalenSatzColumn]));
                }
                set {
                    this[this.tableLSSLSUebermassX.FK_LagerschalenSatzColumn] = value;
                }
            }

            public int FK_Uebermass {
                get {
                    return ((int)(this[this.tableLSSLSUebermassX.FK_UebermassColumn]));
                }
                set {
                    this[this.tableLSSLSUebermassX.FK_UebermassColumn] = value;
                }
            }
        }

        public partial class LSMotorNeuRow : global::System.Data.DataRow {

            private LSMotorNeuDataTable tableLSMotorNeu;

            internal LSMotorNeuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLSMotorNeu = ((LSMotorNeuDataTable)(this.Table));
            }

            public int FK_Motor {
                get {
                    return ((int)(this[this.tableLSMotorNeu.FK_MotorColumn]));
                }
                set {
                    this[this.tableLSMotorNeu.FK_MotorColumn] = value;
                }
            }

            public bool NeuHaupt {
                get {
                    return ((bool)(this[this.tableLSMotorNeu.NeuHauptColumn]));
                }
                set {
                    this[this.tableLSMotorNeu.NeuHauptColumn] = value;
                }
            }

            public bool NeuZwischen {
                get {
                    return ((bool)(this[this.tableLSMotorNeu.NeuZwischenColumn]));
                }
                set {
                    this[this.tableLSMotorNeu.NeuZwischenColumn] = value;
                }
            }
        }

        public partial class QAppLagerschalensatzXRow : global::System.Data.DataRow {

            private QAppLagerschalensatzXDataTable tableQAppLagerschalensatzX;

            internal QAppLagerschalensatzXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQAppLagerschalensatzX = ((QAppLagerschalensatzXDataTable)(this.Table));
            }

            public int PK {
                get {
                    return ((int)(this[this.tableQAppLagerschalensatzX.PKColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.PKColumn] = value;
                }
            }

            public int FK_Typ {
                get {
                    return ((int)(this[this.tableQAppLagerschalensatzX.FK_TypColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.FK_TypColumn] = value;
                }
            }

            public string Name {
                get {
                    return ((string)(this[this.tableQAppLagerschalensatzX.NameColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.NameColumn] = value;
                }
            }

            public string KatalogBezeichnung {
                get {
                    return ((string)(this[this.tableQAppLagerschalensatzX.KatalogBezeichnungColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.KatalogBezeichnungColumn] = value;
                }
            }

            public string NENr {
                get {
                    return ((string)(this[this.tableQAppLagerschalensatzX.NENrColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.NENrColumn] = value;
                }
            }

            public string VE {
                get {
                    return ((string)(this[this.tableQAppLagerschalensatzX.VEColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.VEColumn] = value;
                }
            }

            public string Material {
                get {
                    return ((string)(this[this.tableQAppLagerschalensatzX.MaterialColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.MaterialColumn] = value;
                }
            }

            public bool SichtbarBeimKunde {
                get {
                    return ((bool)(this[this.tableQAppLagerschalensatzX.SichtbarBeimKundeColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.SichtbarBeimKundeColumn] = value;
                }
            }

            public int Nummer {
                get {
                    return ((int)(this[this.tableQAppLagerschalensatzX.NummerColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.NummerColumn] = value;
                }
            }

            public decimal WellenmassU {
                get {
                    return ((decimal)(this[this.tableQAppLagerschalensatzX.WellenmassUColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.WellenmassUColumn] = value;
                }
            }

            public decimal WellenmassO {
                get {
                    return ((decimal)(this[this.tableQAppLagerschalensatzX.WellenmassOColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.WellenmassOColumn] = value;
                }
            }

            public decimal GehaeusemassU {
                get {
                    return ((decimal)(this[this.tableQAppLagerschalensatzX.GehaeusemassUColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.GehaeusemassUColumn] = value;
                }
            }

            public decimal GehaeusemassO {
                get {
                    return ((decimal)(this[this.tableQAppLagerschalensatzX.GehaeusemassOColumn]));
                }
                set {
                    this[this.tableQAppLagerschalensatzX.GehaeusemassOColumn] = value;
                }
            }

            public decimal Breite {
                get {
                    try {
                        return ((decimal)(this[this.tableQAppLagerschalensatzX.BreiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Breite\' in table \'QAppLagerschalensatzX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLagerschalensatzX.BreiteColumn] = value;
                }
            }

            public decimal Wandstaerke {
                get {
                    try {
                        return ((decimal)(this[this.tableQAppLagerschalensatzX.WandstaerkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wandstaerke\' in table \'QAppLagerschalensatzX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLagerschalensatzX.WandstaerkeColumn] = value;
                }
            }

            public int AnzahlHaelften {
                get {
                    try {
                        return ((int)(this[this.tableQAppLagerschalensatzX.AnzahlHaelftenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnzahlHaelften\' in table \'QAppLagerschalensatzX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLagerschalensatzX.AnzahlHaelftenColumn] = value;
                }
            }

            public bool IsBreiteNull() {
                return this.IsNull(this.tableQAppLagerschalensatzX.BreiteColumn);
            }

            public bool IsWandstaerkeNull() {
                return this.IsNull(this.tableQAppLagerschalensatzX.WandstaerkeColumn);
            }

            public bool IsAnzahlHaelftenNull() {
                return this.IsNull(this.tableQAppLagerschalensatzX.AnzahlHaelftenColumn);
            }
        }

        public partial class QAppLSSMotorenXRow : global::System.Data.DataRow {

            private QAppLSSMotorenXDataTable tableQAppLSSMotorenX;

            internal QAppLSSMotorenXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQAppLSSMotorenX = ((QAppLSSMotorenXDataTable)(this.Table));
            }

            public int PKMotor {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.PKMotorColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.PKMotorColumn] = value;
                }
            }

            public bool MotorNeuMarker {
                get {
                    return ((bool)(this[this.tableQAppLSSMotorenX.MotorNeuMarkerColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.MotorNeuMarkerColumn] = value;
                }
            }

            public string HerstellerName {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.HerstellerNameColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.HerstellerNameColumn] = value;
                }
            }

            public decimal Bohrung {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.BohrungColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.BohrungColumn] = value;
                }
            }

            public decimal Hub {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.HubColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.HubColumn] = value;
                }
            }

            public int Zylinder {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.ZylinderColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.ZylinderColumn] = value;
                }
            }

            public int CCM {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.CCMColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.CCMColumn] = value;
                }
            }

            public string Kennung {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.KennungColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.KennungColumn] = value;
                }
            }

            public string Fahrzeug {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.FahrzeugColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.FahrzeugColumn] = value;
                }
            }

            public bool Diesel {
                get {
                    return ((bool)(this[this.tableQAppLSSMotorenX.DieselColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.DieselColumn] = value;
                }
            }

            public int PKLSS {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.PKLSSColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.PKLSSColumn] = value;
                }
            }

            public bool LSSNeuMarker {
                get {
                    return ((bool)(this[this.tableQAppLSSMotorenX.LSSNeuMarkerColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.LSSNeuMarkerColumn] = value;
                }
            }

            public int FK_Typ {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.FK_TypColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.FK_TypColumn] = value;
                }
            }

            public string TypName {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.TypNameColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.TypNameColumn] = value;
                }
            }

            public string KatalogBezeichnung {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.KatalogBezeichnungColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.KatalogBezeichnungColumn] = value;
                }
            }

            public string NENr {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.NENrColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.NENrColumn] = value;
                }
            }

            public string VE {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.VEColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.VEColumn] = value;
                }
            }

            public string Material {
                get {
                    return ((string)(this[this.tableQAppLSSMotorenX.MaterialColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.MaterialColumn] = value;
                }
            }

            public bool SichtbarBeimKunde {
                get {
                    return ((bool)(this[this.tableQAppLSSMotorenX.SichtbarBeimKundeColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.SichtbarBeimKundeColumn] = value;
                }
            }

            public int Nummer {
                get {
                    return ((int)(this[this.tableQAppLSSMotorenX.NummerColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.NummerColumn] = value;
                }
            }

            public decimal WellenmassU {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.WellenmassUColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.WellenmassUColumn] = value;
                }
            }

            public decimal WellenmassO {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.WellenmassOColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.WellenmassOColumn] = value;
                }
            }

            public decimal GehaeusemassU {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.GehaeusemassUColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.GehaeusemassUColumn] = value;
                }
            }

            public decimal GehaeusemassO {
                get {
                    return ((decimal)(this[this.tableQAppLSSMotorenX.GehaeusemassOColumn]));
                }
                set {
                    this[this.tableQAppLSSMotorenX.GehaeusemassOColumn] = value;
                }
            }

            public decimal Breite {
                get {
                    try {
                        return ((decimal)(this[this.tableQAppLSSMotorenX.BreiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Breite\' in table \'QAppLSSMotorenX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLSSMotorenX.BreiteColumn] = value;
                }
            }

            public decimal Wandstaerke {
                get {
                    try {
                        return ((decimal)(this[this.tableQAppLSSMotorenX.WandstaerkeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wandstaerke\' in table \'QAppLSSMotorenX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLSSMotorenX.WandstaerkeColumn] = value;
                }
            }

            public int AnzahlHaelften {
                get {
                    try {
                        return ((int)(this[this.tableQAppLSSMotorenX.AnzahlHaelftenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnzahlHaelften\' in table \'QAppLSSMotorenX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQAppLSSMotorenX.AnzahlHaelftenColumn] = value;
                }
            }

            public bool IsBreiteNull() {
                return this.IsNull(this.tableQAppLSSMotorenX.BreiteColumn);
            }

            public bool IsWandstaerkeNull() {
                return this.IsNull(this.tableQAppLSSMotorenX.WandstaerkeColumn);
            }

            public bool IsAnzahlHaelftenNull() {
                return this.IsNull(this.tableQAppLSSMotorenX.AnzahlHaelftenColumn);
            }
        }

        public partial class QAppUebermassLSSXRow : global::System.Data.DataRow {

            private QAppUebermassLSSXDataTable tableQAppUebermassLSSX;

            internal QAppUebermassLSSXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQAppUebermassLSSX = ((QAppUebermassLSSXDataTable)(this.Table));
            }

            public int FK_LagerschalenSatz {
                get {
                    return ((int)(this[this.tableQAppUebermassLSSX.FK_LagerschalenSatzColumn]));
                }
                set {
                    this[this.tableQAppUebermassLSSX.FK_LagerschalenSatzColumn] = value;
                }
            }

            public string GroesseText {
                get {
                    return ((string)(this[this.tableQAppUebermassLSSX.GroesseTextColumn]));
                }
                set {
                    this[this.tableQAppUebermassLSSX.GroesseTextColumn] = value;
                }
            }

            public int Reihenfolge {
                get {
                    return ((int)(this[this.tableQAppUebermassLSSX.ReihenfolgeColumn]));
                }
                set {
                    this[this.tableQAppUebermassLSSX.ReihenfolgeColumn] = value;
                }
            }
        }
    }
}

namespace obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters {

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LagerschaleXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LagerschaleX";
            tableMapping.ColumnMappings.Add("FK_LagerschalenSatz", "FK_LagerschalenSatz");
            tableMapping.ColumnMappings.Add("Nummer", "Nummer");
            tableMapping.ColumnMappings.Add("WellenmassU", "WellenmassU");
            tableMapping.ColumnMappings.Add("WellenmassO", "WellenmassO");
            tableMapping.ColumnMappings.Add("GehaeusemassU", "GehaeusemassU");
            tableMapping.ColumnMappings.Add("GehaeusemassO", "GehaeusemassO");
            tableMapping.ColumnMappings.Add("Breite", "Breite");
            tableMapping.ColumnMappings.Add("Wandstaerke", "Wandstaerke");
            tableMapping.ColumnMappings.Add("AnzahlHaelften", "AnzahlHaelften");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT FK_LagerschalenSatz, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM LagerschaleX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT FK_LagerschalenSatz, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM LagerschaleX WHERE (FK_LagerschalenSatz = ?) ORDER BY Nummer";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO LagerschaleX (FK_LagerschalenSatz, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Nummer", global::System.Data.OleDb.OleDbType.Integer, 0, "Nummer"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WellenmassU", global::System.Data.OleDb.OleDbType.Decimal, 0, "WellenmassU"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("WellenmassO", global::System.Data.OleDb.OleDbType.Decimal, 0, "WellenmassO"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GehaeusemassU", global::System.Data.OleDb.OleDbType.Decimal, 0, "GehaeusemassU"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GehaeusemassO", global::System.Data.OleDb.OleDbType.Decimal, 0, "GehaeusemassO"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Breite", global::System.Data.OleDb.OleDbType.Decimal, 0, "Breite"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Wandstaerke", global::System.Data.OleDb.OleDbType.Decimal, 0, "Wandstaerke"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("AnzahlHaelften", global::System.Data.OleDb.OleDbType.Integer, 0, "AnzahlHaelften"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM LagerschaleX WHERE (FK_LagerschalenSatz = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
        }

        public virtual DSLSS.LagerschaleXDataTable GetDataByLSSPK(int FK_LagerschalenSatz) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            DSLSS.LagerschaleXDataTable dataTable = new DSLSS.LagerschaleXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_LagerschalenSatz, int Nummer, decimal WellenmassU, decimal WellenmassO, decimal GehaeusemassU, decimal GehaeusemassO, global::System.Nullable<decimal> Breite, global::System.Nullable<decimal> Wandstaerke, global::System.Nullable<int> AnzahlHaelften) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            command.Parameters[1].Value = ((int)(Nummer));
            command.Parameters[2].Value = ((decimal)(WellenmassU));
            command.Parameters[3].Value = ((decimal)(WellenmassO));
            command.Parameters[4].Value = ((decimal)(GehaeusemassU));
            command.Parameters[5].Value = ((decimal)(GehaeusemassO));
            if ((Breite.HasValue == true)) {
                command.Parameters[6].Value = ((decimal)(Breite.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Wandstaerke.HasValue == true)) {
                command.Parameters[7].Value = ((decimal)(Wandstaerke.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((AnzahlHaelften.HasValue == true)) {
                command.Parameters[8].Value = ((int)(AnzahlHaelften.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int DeleteByLSSPK(int FK_LagerschalenSatz) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LagerschalenSatzXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LagerschalenSatzX";
            tableMapping.ColumnMappings.Add("PK", "PK");
            tableMapping.ColumnMappings.Add("FK_Typ", "FK_Typ");
            tableMapping.ColumnMappings.Add("NavArtNr", "NavArtNr");
            tableMapping.ColumnMappings.Add("NENr", "NENr");
            tableMapping.ColumnMappings.Add("VE", "VE");
            tableMapping.ColumnMappings.Add("Stueck", "Stueck");
            tableMapping.ColumnMappings.Add("Material", "Material");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PK, FK_Typ, NavArtNr, NENr, VE, Stueck, Material FROM LagerschalenSatzX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT PK, FK_Typ, NavArtNr, NENr, VE, Stueck, Material FROM LagerschalenSatzX WHERE (PK = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO LagerschalenSatzX (FK_Typ, NavArtNr, NENr, VE, Stueck, Material, SichtbarBeimKunde) VALUES (?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Typ", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Typ"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NavArtNr", global::System.Data.OleDb.OleDbType.WChar, 0, "NavArtNr"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NENr", global::System.Data.OleDb.OleDbType.WChar, 0, "NENr"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VE", global::System.Data.OleDb.OleDbType.WChar, 0, "VE"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Stueck", global::System.Data.OleDb.OleDbType.Integer, 0, "Stueck"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Material", global::System.Data.OleDb.OleDbType.WChar, 0, "Material"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarBeimKunde", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarBeimKunde"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE LagerschalenSatzX SET FK_Typ = ?, NavArtNr = ?, NENr = ?, VE = ?, Stueck = ?, Material = ?, SichtbarBeimKunde = ? WHERE (PK = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Typ", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Typ"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NavArtNr", global::System.Data.OleDb.OleDbType.WChar, 0, "NavArtNr"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NENr", global::System.Data.OleDb.OleDbType.WChar, 0, "NENr"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("VE", global::System.Data.OleDb.OleDbType.WChar, 0, "VE"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Stueck", global::System.Data.OleDb.OleDbType.Integer, 0, "Stueck"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Material", global::System.Data.OleDb.OleDbType.WChar, 0, "Material"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarBeimKunde", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarBeimKunde"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM LagerschalenSatzX WHERE (PK = ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT COUNT(*) FROM LagerschalenSatzX WHERE (FK_Typ = ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Typ", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Typ"));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT PK, FK_Typ, NavArtNr, NENr, VE, Stueck, Material FROM LagerschalenSatzX WHERE (NENr = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NENr", global::System.Data.OleDb.OleDbType.WChar, 0, "NENr"));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE LagerschalenSatzX SET SichtbarBeimKunde = ? WHERE (PK = ?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarBeimKunde", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarBeimKunde"));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        public virtual DSLSS.LagerschalenSatzXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSLSS.LagerschalenSatzXDataTable dataTable = new DSLSS.LagerschalenSatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Typ, string NavArtNr, string NENr, string VE, global::System.Nullable<int> Stueck, string Material, bool SichtbarBeimKunde) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(FK_Typ));
            if ((NavArtNr == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(NavArtNr));
            }
            if ((NENr == null)) {
                throw new global::System.ArgumentNullException("NENr");
            }
            else {
                command.Parameters[2].Value = ((string)(NENr));
            }
            if ((VE == null)) {
                throw new global::System.ArgumentNullException("VE");
            }
            else {
                command.Parameters[3].Value = ((string)(VE));
            }
            if ((Stueck.HasValue == true)) {
                command.Parameters[4].Value = ((int)(Stueck.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Material == null)) {
                throw new global::System.ArgumentNullException("Material");
            }
            else {
                command.Parameters[5].Value = ((string)(Material));
            }
            command.Parameters[6].Value = ((bool)(SichtbarBeimKunde));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual int UpdateByPK(int FK_Typ, string NavArtNr, string NENr, string VE, global::System.Nullable<int> Stueck, string Material, bool SichtbarBeimKunde, int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_Typ));
            if ((NavArtNr == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(NavArtNr));
            }
            if ((NENr == null)) {
                throw new global::System.ArgumentNullException("NENr");
            }
            else {
                command.Parameters[2].Value = ((string)(NENr));
            }
            if ((VE == null)) {
                throw new global::System.ArgumentNullException("VE");
            }
            else {
                command.Parameters[3].Value = ((string)(VE));
            }
            if ((Stueck.HasValue == true)) {
                command.Parameters[4].Value = ((int)(Stueck.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Material == null)) {
                throw new global::System.ArgumentNullException("Material");
            }
            else {
                command.Parameters[5].Value = ((string)(Material));
            }
            command.Parameters[6].Value = ((bool)(SichtbarBeimKunde));
            command.Parameters[7].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int DeleteByPK(int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetCountByFKTyp(int FK_Typ) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((int)(FK_Typ));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual DSLSS.LagerschalenSatzXDataTable GetDataByNENr(string NENr) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((NENr == null)) {
                throw new global::System.ArgumentNullException("NENr");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(NENr));
            }
            DSLSS.LagerschalenSatzXDataTable dataTable = new DSLSS.LagerschalenSatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateVisibleToCustomerByPK(bool SichtbarBeimKunde, int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((bool)(SichtbarBeimKunde));
            command.Parameters[1].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSLagerschalenSatzMotorXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSLagerschalenSatzMotorX";
            tableMapping.ColumnMappings.Add("FK_Motor", "FK_Motor");
            tableMapping.ColumnMappings.Add("FK_LagerschalenSatz", "FK_LagerschalenSatz");
            tableMapping.ColumnMappings.Add("NeuMarker", "NeuMarker");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[8];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT FK_Motor, FK_LagerschalenSatz, NeuMarker FROM LSLagerschalenSatzMotorX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO LSLagerschalenSatzMotorX (FK_Motor, FK_LagerschalenSatz, NeuMarker) VALUES (?, ?, ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT FK_Motor, FK_LagerschalenSatz, NeuMarker FROM LSLagerschalenSatzMotorX WHERE (FK_Motor = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM LSLagerschalenSatzMotorX WHERE (FK_Motor = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM LSLagerschalenSatzMotorX WHERE (FK_LagerschalenSatz = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE LSLagerschalenSatzMotorX SET NeuMarker = ?";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT FK_Motor, FK_LagerschalenSatz, NeuMarker FROM LSLagerschalenSatzMotorX WHERE (NeuMarker = ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE LSLagerschalenSatzMotorX SET NeuMarker = ? WHERE (FK_Motor = ?) AND (FK_LagerschalenSatz = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
        }

        public virtual DSLSS.LSLagerschalenSatzMotorXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.LSLagerschalenSatzMotorXDataTable dataTable = new DSLSS.LSLagerschalenSatzMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Motor, int FK_LagerschalenSatz, bool NeuMarker) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Motor));
            command.Parameters[1].Value = ((int)(FK_LagerschalenSatz));
            command.Parameters[2].Value = ((bool)(NeuMarker));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual DSLSS.LSLagerschalenSatzMotorXDataTable GetDataByFKMotor(int FK_Motor) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Motor));
            DSLSS.LSLagerschalenSatzMotorXDataTable dataTable = new DSLSS.LSLagerschalenSatzMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByFKMotor(int FK_Motor) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_Motor));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetDataByFKLSS(int FK_LagerschalenSatz) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual int SetAllNewFlags(bool NeuMarker) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual DSLSS.LSLagerschalenSatzMotorXDataTable GetDataByNeuMarker(bool NeuMarker) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(NeuMarker));
            DSLSS.LSLagerschalenSatzMotorXDataTable dataTable = new DSLSS.LSLagerschalenSatzMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateNeuMarkerByFKMotorAndFKLSS(bool NeuMarker, int FK_Motor, int FK_LagerschalenSatz) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            command.Parameters[1].Value = ((int)(FK_Motor));
            command.Parameters[2].Value = ((int)(FK_LagerschalenSatz));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSMotorXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSMotorX";
            tableMapping.ColumnMappings.Add("PK", "PK");
            tableMapping.ColumnMappings.Add("FK_Hersteller", "FK_Hersteller");
            tableMapping.ColumnMappings.Add("Zylinder", "Zylinder");
            tableMapping.ColumnMappings.Add("Bohrung", "Bohrung");
            tableMapping.ColumnMappings.Add("Hub", "Hub");
            tableMapping.ColumnMappings.Add("CCM", "CCM");
            tableMapping.ColumnMappings.Add("Kennung", "Kennung");
            tableMapping.ColumnMappings.Add("Fahrzeug", "Fahrzeug");
            tableMapping.ColumnMappings.Add("Bemerkung", "Bemerkung");
            tableMapping.ColumnMappings.Add("Diesel", "Diesel");
            tableMapping.ColumnMappings.Add("NeuMarker", "NeuMarker");
            tableMapping.ColumnMappings.Add("SichtbarInKundenDB", "SichtbarInKundenDB");
            tableMapping.ColumnMappings.Add("ErstelltInVersion", "ErstelltInVersion");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[11];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PK, FK_Hersteller, Zylinder, Bohrung, Hub, CCM, Kennung, Fahrzeug, Bemerkung, Diesel, NeuMarker, SichtbarInKundenDB, ErstelltInVersion FROM LSMotorX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO LSMotorX (FK_Hersteller, Zylinder, Bohrung, Hub, CCM, Kennung, Fahrzeug, Bemerkung, Diesel, NeuMarker, GeaendertInVersion, SichtbarInKundenDB) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Hersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Hersteller"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Zylinder", global::System.Data.OleDb.OleDbType.Integer, 0, "Zylinder"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Hub", global::System.Data.OleDb.OleDbType.Decimal, 0, "Hub"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CCM", global::System.Data.OleDb.OleDbType.Integer, 0, "CCM"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bemerkung", global::System.Data.OleDb.OleDbType.WChar, 0, "Bemerkung"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Diesel", global::System.Data.OleDb.OleDbType.Boolean, 0, "Diesel"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GeaendertInVersion", global::System.Data.OleDb.OleDbType.Integer, 0, "GeaendertInVersion"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarInKundenDB", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarInKundenDB"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT PK, FK_Hersteller, Zylinder, Bohrung, Hub, CCM, Kennung, Fahrzeug, Bemerkung, Diesel, NeuMarker, SichtbarInKundenDB, ErstelltInVersion FROM LSMotorX WHERE (PK = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE LSMotorX SET FK_Hersteller = ?, Zylinder = ?, Bohrung = ?, Hub = ?, CCM = ?, Kennung = ?, Fahrzeug = ?, Bemerkung = ?, Diesel = ?, NeuMarker = ?, GeaendertInVersion = ?, SichtbarInKundenDB = ? WHERE (PK = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Hersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Hersteller"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Zylinder", global::System.Data.OleDb.OleDbType.Integer, 0, "Zylinder"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Hub", global::System.Data.OleDb.OleDbType.Decimal, 0, "Hub"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CCM", global::System.Data.OleDb.OleDbType.Integer, 0, "CCM"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bemerkung", global::System.Data.OleDb.OleDbType.WChar, 0, "Bemerkung"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Diesel", global::System.Data.OleDb.OleDbType.Boolean, 0, "Diesel"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GeaendertInVersion", global::System.Data.OleDb.OleDbType.Integer, 0, "GeaendertInVersion"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarInKundenDB", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarInKundenDB"));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM LSMotorX WHERE (PK = ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE LSMotorX SET SichtbarInKundenDB = ?";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("SichtbarInKundenDB", global::System.Data.OleDb.OleDbType.Boolean, 0, "SichtbarInKundenDB"));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "DELETE FROM LSMotorX WHERE (SichtbarInKundenDB = 0)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE LSMotorX SET NeuMarker = ?";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT PK, FK_Hersteller, Zylinder, Bohrung, Hub, CCM, Kennung, Fahrzeug, Bemerkung, Diesel, NeuMarker, SichtbarInKundenDB, ErstelltInVersion FROM LSMotorX WHERE (NeuMarker = ?)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE LSMotorX SET NeuMarker = ? WHERE (PK = ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuMarker", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuMarker"));
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        public virtual DSLSS.LSMotorXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.LSMotorXDataTable dataTable = new DSLSS.LSMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Hersteller, int Zylinder, decimal Bohrung, decimal Hub, int CCM, string Kennung, string Fahrzeug, string Bemerkung, bool Diesel, bool NeuMarker, global::System.Nullable<int> GeaendertInVersion, bool SichtbarInKundenDB) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Hersteller));
            command.Parameters[1].Value = ((int)(Zylinder));
            command.Parameters[2].Value = ((decimal)(Bohrung));
            command.Parameters[3].Value = ((decimal)(Hub));
            command.Parameters[4].Value = ((int)(CCM));
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                command.Parameters[5].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                command.Parameters[6].Value = ((string)(Fahrzeug));
            }
            if ((Bemerkung == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(Bemerkung));
            }
            command.Parameters[8].Value = ((bool)(Diesel));
            command.Parameters[9].Value = ((bool)(NeuMarker));
            if ((GeaendertInVersion.HasValue == true)) {
                command.Parameters[10].Value = ((int)(GeaendertInVersion.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            command.Parameters[11].Value = ((bool)(SichtbarInKundenDB));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual DSLSS.LSMotorXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSLSS.LSMotorXDataTable dataTable = new DSLSS.LSMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateQuery(int FK_Hersteller, int Zylinder, decimal Bohrung, decimal Hub, int CCM, string Kennung, string Fahrzeug, string Bemerkung, bool Diesel, bool NeuMarker, global::System.Nullable<int> GeaendertInVersion, bool SichtbarInKundenDB, int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_Hersteller));
            command.Parameters[1].Value = ((int)(Zylinder));
            command.Parameters[2].Value = ((decimal)(Bohrung));
            command.Parameters[3].Value = ((decimal)(Hub));
            command.Parameters[4].Value = ((int)(CCM));
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                command.Parameters[5].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                command.Parameters[6].Value = ((string)(Fahrzeug));
            }
            if ((Bemerkung == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(Bemerkung));
            }
            command.Parameters[8].Value = ((bool)(Diesel));
            command.Parameters[9].Value = ((bool)(NeuMarker));
            if ((GeaendertInVersion.HasValue == true)) {
                command.Parameters[10].Value = ((int)(GeaendertInVersion.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            command.Parameters[11].Value = ((bool)(SichtbarInKundenDB));
            command.Parameters[12].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int DeleteByPK(int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int SetVisibleForCustomerFlag(bool SichtbarInKundenDB) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((bool)(SichtbarInKundenDB));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int DeleteDSNotVisibleForCustomer() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[7];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int SetAllNewFlags(bool NeuMarker) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual DSLSS.LSMotorXDataTable GetDataByNeuMarker(bool NeuMarker) {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(NeuMarker));
            DSLSS.LSMotorXDataTable dataTable = new DSLSS.LSMotorXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateNeuMarkerByPK(bool NeuMarker, int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[10];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            command.Parameters[1].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSTypXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSTypX";
            tableMapping.ColumnMappings.Add("PK", "PK");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Reihenfolge", "Reihenfolge");
            tableMapping.ColumnMappings.Add("KatalogBezeichnung", "KatalogBezeichnung");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM LSTypX WHERE (PK = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO LSTypX (Name, Reihenfolge, KatalogBezeichnung) VALUES (?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Name", global::System.Data.OleDb.OleDbType.WChar, 0, "Name"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Reihenfolge", global::System.Data.OleDb.OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("KatalogBezeichnung", global::System.Data.OleDb.OleDbType.WChar, 0, "KatalogBezeichnung"));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE LSTypX SET Name = ?, Reihenfolge = ?, KatalogBezeichnung = ? WHERE (PK = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Name", global::System.Data.OleDb.OleDbType.WChar, 0, "Name"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Reihenfolge", global::System.Data.OleDb.OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("KatalogBezeichnung", global::System.Data.OleDb.OleDbType.WChar, 0, "KatalogBezeichnung"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PK, Name, Reihenfolge, KatalogBezeichnung FROM LSTypX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT PK, Name, Reihenfolge, KatalogBezeichnung FROM LSTypX WHERE (PK = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM LSTypX WHERE (PK = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        public virtual DSLSS.LSTypXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.LSTypXDataTable dataTable = new DSLSS.LSTypXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual DSLSS.LSTypXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSLSS.LSTypXDataTable dataTable = new DSLSS.LSTypXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByPK(int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int Update(DSLSS.LSTypXRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        public virtual int Insert(string Name, int Reihenfolge, string KatalogBezeichnung) {
            if ((Name == null)) {
                throw new global::System.ArgumentNullException("Name");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Name));
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(Reihenfolge));
            if ((KatalogBezeichnung == null)) {
                throw new global::System.ArgumentNullException("KatalogBezeichnung");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(KatalogBezeichnung));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSUebermassXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSUebermassX";
            tableMapping.ColumnMappings.Add("PK", "PK");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("GroesseText", "GroesseText");
            tableMapping.ColumnMappings.Add("GroesseWert", "GroesseWert");
            tableMapping.ColumnMappings.Add("Reihenfolge", "Reihenfolge");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM LSUebermassX WHERE (PK = ?)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO LSUebermassX (Name, GroesseText, GroesseWert, Reihenfolge) VALUES (?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Name", global::System.Data.OleDb.OleDbType.WChar, 0, "Name"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroesseText", global::System.Data.OleDb.OleDbType.WChar, 0, "GroesseText"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroesseWert", global::System.Data.OleDb.OleDbType.Decimal, 0, "GroesseWert"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Reihenfolge", global::System.Data.OleDb.OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE LSUebermassX SET Name = ?, GroesseText = ?, GroesseWert = ?, Reihenfolge = ? WHERE (PK = ?)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Name", global::System.Data.OleDb.OleDbType.WChar, 0, "Name"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroesseText", global::System.Data.OleDb.OleDbType.WChar, 0, "GroesseText"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("GroesseWert", global::System.Data.OleDb.OleDbType.Decimal, 0, "GroesseWert"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Reihenfolge", global::System.Data.OleDb.OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PK, Name, GroesseText, GroesseWert, Reihenfolge FROM LSUebermassX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT PK, Name, GroesseText, GroesseWert, Reihenfolge FROM LSUebermassX WHERE (PK = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM LSUebermassX WHERE (PK = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PK", global::System.Data.OleDb.OleDbType.Integer, 0, "PK"));
        }

        public virtual DSLSS.LSUebermassXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.LSUebermassXDataTable dataTable = new DSLSS.LSUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.LSUebermassXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSLSS.LSUebermassXDataTable dataTable = new DSLSS.LSUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        public virtual int DeleteByPK(int PK) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(PK));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int Update(DSLSS.LSUebermassXRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        public virtual int Insert(string Name, string GroesseText, decimal GroesseWert, int Reihenfolge) {
            if ((Name == null)) {
                throw new global::System.ArgumentNullException("Name");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Name));
            }
            if ((GroesseText == null)) {
                throw new global::System.ArgumentNullException("GroesseText");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(GroesseText));
            }
            this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(GroesseWert));
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(Reihenfolge));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSSLSUebermassXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSSLSUebermassX";
            tableMapping.ColumnMappings.Add("FK_LagerschalenSatz", "FK_LagerschalenSatz");
            tableMapping.ColumnMappings.Add("FK_Uebermass", "FK_Uebermass");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[5];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT FK_LagerschalenSatz, FK_Uebermass FROM LSSLSUebermassX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO LSSLSUebermassX (FK_LagerschalenSatz, FK_Uebermass) VALUES (?, ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Uebermass", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Uebermass"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT FK_LagerschalenSatz, FK_Uebermass FROM LSSLSUebermassX WHERE (FK_LagerschalenSatz = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM LSSLSUebermassX WHERE (FK_LagerschalenSatz = ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_LagerschalenSatz", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_LagerschalenSatz"));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM LSSLSUebermassX WHERE (FK_Uebermass = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Uebermass", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Uebermass"));
        }

        public virtual int InsertQuery(int FK_LagerschalenSatz, int FK_Uebermass) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            command.Parameters[1].Value = ((int)(FK_Uebermass));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual DSLSS.LSSLSUebermassXDataTable GetDataByLSSPK(int FK_LagerschalenSatz) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            DSLSS.LSSLSUebermassXDataTable dataTable = new DSLSS.LSSLSUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByLSSPK(int FK_LagerschalenSatz) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_LagerschalenSatz));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetCountByFKUebermass(int FK_Uebermass) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_Uebermass));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class LSMotorNeuTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LSMotorNeu";
            tableMapping.ColumnMappings.Add("FK_Motor", "FK_Motor");
            tableMapping.ColumnMappings.Add("NeuHaupt", "NeuHaupt");
            tableMapping.ColumnMappings.Add("NeuZwischen", "NeuZwischen");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[4];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT FK_Motor, NeuHaupt, NeuZwischen FROM LSMotorNeu";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT FK_Motor, NeuHaupt, NeuZwischen FROM LSMotorNeu WHERE (FK_Motor = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM LSMotorNeu WHERE (FK_Motor = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO LSMotorNeu (FK_Motor, NeuHaupt, NeuZwischen) VALUES (?, ?, ?)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("FK_Motor", global::System.Data.OleDb.OleDbType.Integer, 0, "FK_Motor"));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuHaupt", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuHaupt"));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("NeuZwischen", global::System.Data.OleDb.OleDbType.Boolean, 0, "NeuZwischen"));
        }

        public virtual DSLSS.LSMotorNeuDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.LSMotorNeuDataTable dataTable = new DSLSS.LSMotorNeuDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.LSMotorNeuDataTable GetDataByFKMotor(int FK_Motor) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Motor));
            DSLSS.LSMotorNeuDataTable dataTable = new DSLSS.LSMotorNeuDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByFKMotor(int FK_Motor) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(FK_Motor));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        public virtual int InsertQuery(int FK_Motor, bool NeuHaupt, bool NeuZwischen) {
            global::System.Data.OleDb.OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_Motor));
            command.Parameters[1].Value = ((bool)(NeuHaupt));
            command.Parameters[2].Value = ((bool)(NeuZwischen));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class QAppLagerschalensatzXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "QAppLagerschalensatzX";
            tableMapping.ColumnMappings.Add("PK", "PK");
            tableMapping.ColumnMappings.Add("FK_Typ", "FK_Typ");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("KatalogBezeichnung", "KatalogBezeichnung");
            tableMapping.ColumnMappings.Add("NENr", "NENr");
            tableMapping.ColumnMappings.Add("VE", "VE");
            tableMapping.ColumnMappings.Add("Material", "Material");
            tableMapping.ColumnMappings.Add("SichtbarBeimKunde", "SichtbarBeimKunde");
            tableMapping.ColumnMappings.Add("Nummer", "Nummer");
            tableMapping.ColumnMappings.Add("WellenmassU", "WellenmassU");
            tableMapping.ColumnMappings.Add("WellenmassO", "WellenmassO");
            tableMapping.ColumnMappings.Add("GehaeusemassU", "GehaeusemassU");
            tableMapping.ColumnMappings.Add("GehaeusemassO", "GehaeusemassO");
            tableMapping.ColumnMappings.Add("Breite", "Breite");
            tableMapping.ColumnMappings.Add("Wandstaerke", "Wandstaerke");
            tableMapping.ColumnMappings.Add("AnzahlHaelften", "AnzahlHaelften");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PK, FK_Typ, Name, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLagerschalensatzX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual DSLSS.QAppLagerschalensatzXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.QAppLagerschalensatzXDataTable dataTable = new DSLSS.QAppLagerschalensatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class QAppLSSMotorenXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "QAppLSSMotorenX";
            tableMapping.ColumnMappings.Add("PKMotor", "PKMotor");
            tableMapping.ColumnMappings.Add("MotorNeuMarker", "MotorNeuMarker");
            tableMapping.ColumnMappings.Add("HerstellerName", "HerstellerName");
            tableMapping.ColumnMappings.Add("Bohrung", "Bohrung");
            tableMapping.ColumnMappings.Add("Hub", "Hub");
            tableMapping.ColumnMappings.Add("Zylinder", "Zylinder");
            tableMapping.ColumnMappings.Add("CCM", "CCM");
            tableMapping.ColumnMappings.Add("Kennung", "Kennung");
            tableMapping.ColumnMappings.Add("Fahrzeug", "Fahrzeug");
            tableMapping.ColumnMappings.Add("Diesel", "Diesel");
            tableMapping.ColumnMappings.Add("PKLSS", "PKLSS");
            tableMapping.ColumnMappings.Add("LSSNeuMarker", "LSSNeuMarker");
            tableMapping.ColumnMappings.Add("FK_Typ", "FK_Typ");
            tableMapping.ColumnMappings.Add("TypName", "TypName");
            tableMapping.ColumnMappings.Add("KatalogBezeichnung", "KatalogBezeichnung");
            tableMapping.ColumnMappings.Add("NENr", "NENr");
            tableMapping.ColumnMappings.Add("VE", "VE");
            tableMapping.ColumnMappings.Add("Material", "Material");
            tableMapping.ColumnMappings.Add("SichtbarBeimKunde", "SichtbarBeimKunde");
            tableMapping.ColumnMappings.Add("Nummer", "Nummer");
            tableMapping.ColumnMappings.Add("WellenmassU", "WellenmassU");
            tableMapping.ColumnMappings.Add("WellenmassO", "WellenmassO");
            tableMapping.ColumnMappings.Add("GehaeusemassU", "GehaeusemassU");
            tableMapping.ColumnMappings.Add("GehaeusemassO", "GehaeusemassO");
            tableMapping.ColumnMappings.Add("Breite", "Breite");
            tableMapping.ColumnMappings.Add("Wandstaerke", "Wandstaerke");
            tableMapping.ColumnMappings.Add("AnzahlHaelften", "AnzahlHaelften");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[9];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE (PKRegion = ?)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PKRegion", global::System.Data.OleDb.OleDbType.Integer, 0, "PKRegion"));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE (PKHersteller = ?)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PKHersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "PKHersteller"));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE ((Kennung LIKE ?) OR (Fahrzeug LIKE ?))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[3].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE (Bohrung = ?)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE ((Kennung LIKE ?) OR (Fahrzeug LIKE ?)) AND (Bohrung = ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE ((Kennung LIKE ?) OR (Fahrzeug LIKE ?)) AND (PKHersteller = ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PKHersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "PKHersteller"));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE (PKHersteller = ?) AND (Bohrung = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PKHersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "PKHersteller"));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT PKMotor, MotorNeuMarker, HerstellerName, Bohrung, Hub, Zylinder, CCM, Kennung, Fahrzeug, Diesel, PKLSS, LSSNeuMarker, FK_Typ, TypName, KatalogBezeichnung, NENr, VE, Material, SichtbarBeimKunde, Nummer, WellenmassU, WellenmassO, GehaeusemassU, GehaeusemassO, Breite, Wandstaerke, AnzahlHaelften FROM QAppLSSMotorenX WHERE ((Kennung LIKE ?) OR (Fahrzeug LIKE ?)) AND (PKHersteller = ?) AND (Bohrung = ?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kennung", global::System.Data.OleDb.OleDbType.WChar, 0, "Kennung"));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fahrzeug", global::System.Data.OleDb.OleDbType.WChar, 0, "Fahrzeug"));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PKHersteller", global::System.Data.OleDb.OleDbType.Integer, 0, "PKHersteller"));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bohrung", global::System.Data.OleDb.OleDbType.Decimal, 0, "Bohrung"));
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByPKRegion(int PKRegion) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PKRegion));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByPKHersteller(int PKHersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PKHersteller));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByKennungOrFahrzeug(string Kennung, string Fahrzeug) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug));
            }
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByBohrung(decimal Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(Bohrung));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByTextAndBohrung(string Kennung, string Fahrzeug, decimal Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((decimal)(Bohrung));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByKennungOrFahrzeugAndHersteller(string Kennung, string Fahrzeug, int PKHersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(PKHersteller));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByBohrungAndHersteller(int PKHersteller, decimal Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PKHersteller));
            this.Adapter.SelectCommand.Parameters[1].Value = ((decimal)(Bohrung));
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSLSS.QAppLSSMotorenXDataTable GetDataByTextAndBohrungAndHersteller(string Kennung, string Fahrzeug, int PKHersteller, global::System.Nullable<decimal> Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            if ((Kennung == null)) {
                throw new global::System.ArgumentNullException("Kennung");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Kennung));
            }
            if ((Fahrzeug == null)) {
                throw new global::System.ArgumentNullException("Fahrzeug");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug));
            }
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(PKHersteller));
            if ((Bohrung.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((decimal)(Bohrung.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            DSLSS.QAppLSSMotorenXDataTable dataTable = new DSLSS.QAppLSSMotorenXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class QAppUebermassLSSXTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.OleDb.OleDbDataAdapter _adapter;

        private global::System.Data.OleDb.OleDbConnection _connection;

        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

        private global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "QAppUebermassLSSX";
            tableMapping.ColumnMappings.Add("FK_LagerschalenSatz", "FK_LagerschalenSatz");
            tableMapping.ColumnMappings.Add("GroesseText", "GroesseText");
            tableMapping.ColumnMappings.Add("Reihenfolge", "Reihenfolge");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT FK_LagerschalenSatz, GroesseText, Reihenfolge FROM QAppUebermassLSSX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual DSLSS.QAppUebermassLSSXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSLSS.QAppUebermassLSSXDataTable dataTable = new DSLSS.QAppUebermassLSSXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
