-- Schema of the working database NERinge.mdb (Jet names; runs on SQLite through the OLE DB
-- stand-in in stubs/OleDb). Tables, the views behind the QApp... queries, and only the rows
-- that the program cannot start without.

-- ======================================================================
-- DSRinge / DSPM: makers, regions, versions, rings, ring sets, Basis
-- ======================================================================

CREATE TABLE RegionX (
  PK    INTEGER PRIMARY KEY AUTOINCREMENT,
  Name  VARCHAR(50) NOT NULL
);

CREATE TABLE HerstellerX (
  PK         INTEGER PRIMARY KEY AUTOINCREMENT,
  Name       VARCHAR(50) NOT NULL,
  Verweis    VARCHAR(100),
  Bemerkung  VARCHAR(100),
  FK_Region  INTEGER NOT NULL REFERENCES RegionX(PK)
);

CREATE TABLE RingX (
  PK             INTEGER PRIMARY KEY AUTOINCREMENT,
  Spezifikation  VARCHAR(50) NOT NULL UNIQUE,
  Bild1          BLOB,
  Bild2          BLOB
);

CREATE TABLE RingsatzX (
  PK                  INTEGER PRIMARY KEY AUTOINCREMENT,
  NENr                VARCHAR(50) NOT NULL UNIQUE,
  Bohrung             DECIMAL(7,3) NOT NULL,
  NeuMarker           BIT NOT NULL DEFAULT 0,
  GeaendertMarker     BIT NOT NULL DEFAULT 0,
  ErstelltInVersion   INTEGER NOT NULL,
  GeaendertInVersion  INTEGER,
  Verkaufseinheit     INTEGER NOT NULL
);

CREATE TABLE RingsatzRingX (
  PK              INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Ringsatz     INTEGER NOT NULL REFERENCES RingsatzX(PK),
  FK_Ring         INTEGER NOT NULL REFERENCES RingX(PK),
  Hoehe           DECIMAL(9,6) NOT NULL,
  HoeheText       VARCHAR(50) NOT NULL,
  Sondermaterial  BIT NOT NULL DEFAULT 0,
  Position        INTEGER NOT NULL
);

CREATE TABLE UebermassX (
  PK                INTEGER PRIMARY KEY AUTOINCREMENT,
  NENr_Suffix       VARCHAR(50) NOT NULL,
  GroesseText       VARCHAR(50) NOT NULL,
  GroesseNumerisch  DECIMAL(8,4) NOT NULL,
  Reihenfolge       INTEGER NOT NULL
);

CREATE TABLE RingsatzUebermassX (
  PK            INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Ringsatz   INTEGER NOT NULL REFERENCES RingsatzX(PK),
  FK_Uebermass  INTEGER NOT NULL REFERENCES UebermassX(PK)
);

CREATE TABLE BasisX (
  PK                  INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Hersteller       INTEGER NOT NULL REFERENCES HerstellerX(PK),
  FK_Ringsatz         INTEGER NOT NULL REFERENCES RingsatzX(PK),
  Motor               VARCHAR(255),
  Hubraum             INTEGER,
  Zylinder            VARCHAR(50),
  Diesel              BIT NOT NULL DEFAULT 0,
  Leistung            VARCHAR(50),
  Fahrzeug            VARCHAR(255),
  Baujahr             VARCHAR(50),
  SichtbarInKundenDB  BIT NOT NULL DEFAULT 0
);

CREATE TABLE DBVersionX (
  PK                INTEGER PRIMARY KEY AUTOINCREMENT,
  VersionNr         INTEGER NOT NULL,
  ArbeitsName       VARCHAR(255) NOT NULL,
  VersionsName      VARCHAR(255),
  GeschlossenAm     DATETIME,
  GeschlossenDurch  VARCHAR(255)
);

-- a stamp in customer databases (KundenVersionProvider.CreateKundenVersion); empty in the working one
CREATE TABLE KundenVersionX (
  PK            INTEGER PRIMARY KEY AUTOINCREMENT,
  VersionNr     INTEGER NOT NULL,
  VersionsName  VARCHAR(255),
  ErzeugtAm     DATETIME NOT NULL,
  ErzeugtDurch  VARCHAR(255)
);

-- search over the Basis rows (QAppBasisProvider): Basis columns plus the bore of the ring set
CREATE VIEW QAppBasis AS
SELECT b.PK, b.FK_Hersteller, b.FK_Ringsatz, b.Motor, b.Hubraum, b.Zylinder, b.Diesel, b.Leistung,
       b.Fahrzeug, b.Baujahr, b.SichtbarInKundenDB, rs.Bohrung
FROM BasisX AS b INNER JOIN RingsatzX AS rs ON b.FK_Ringsatz = rs.PK;

-- sort key of each ring set (RingsatzReihenfolgeComparer): bore, then the heights of its first
-- and second ring in Position order
CREATE VIEW RingsatzReihenfolgeX AS
SELECT rs.PK, rs.NENr, rs.Bohrung,
  COALESCE((SELECT rr.Hoehe FROM RingsatzRingX AS rr WHERE rr.FK_Ringsatz = rs.PK
            ORDER BY rr.Position LIMIT 1), 0) AS H1,
  COALESCE((SELECT rr.Hoehe FROM RingsatzRingX AS rr WHERE rr.FK_Ringsatz = rs.PK
            ORDER BY rr.Position LIMIT 1 OFFSET 1), 0) AS H2
FROM RingsatzX AS rs;

-- archive of the "new"/"modified" markers (DSPM); the FK_* columns point into other tables
CREATE TABLE PMNeuRSRingsatz (
  PK           INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Ringsatz  INTEGER NOT NULL UNIQUE,
  NeuMarker    BIT NOT NULL DEFAULT 0,
  ModMarker    BIT NOT NULL DEFAULT 0
);
CREATE TABLE PMNeuLSMotor (
  PK        INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor  INTEGER NOT NULL
);
CREATE TABLE PMNeuLSLSSMotor (
  PK                   INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor             INTEGER NOT NULL,
  FK_LagerschalenSatz  INTEGER NOT NULL
);
CREATE TABLE PMNeuKOMotor (
  PK        INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor  INTEGER NOT NULL
);

-- start needs a region (RegionProvider.GetStartRegionPK), a maker in it (the managers'
-- InitFilterInfo take the first one of the start region) and the working version
-- (DBVersionProvider.GetCurrentVersion: the row with the highest VersionNr)
INSERT INTO RegionX (Name) VALUES ('Europa');
INSERT INTO HerstellerX (Name, Verweis, Bemerkung, FK_Region) VALUES ('Neuer Hersteller', '', '', 1);
INSERT INTO DBVersionX (VersionNr, ArbeitsName) VALUES (1, 'Arbeitsversion 1');


-- ======================================================================
-- DSLSS: bearing shells
-- ======================================================================

-- Set types; the keys 1-6 are the numbers of enum LagerschalenSatzTyp.
CREATE TABLE LSTypX (
  PK                 INTEGER PRIMARY KEY AUTOINCREMENT,
  Name               VARCHAR(50) NOT NULL,
  Reihenfolge        INTEGER NOT NULL,
  KatalogBezeichnung VARCHAR(50) NOT NULL
);

-- Oversizes of bearing-shell sets.
CREATE TABLE LSUebermassX (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  Name        VARCHAR(50) NOT NULL,
  GroesseText VARCHAR(50) NOT NULL,
  GroesseWert DECIMAL(10,4) NOT NULL,
  Reihenfolge INTEGER NOT NULL
);

CREATE TABLE LagerschalenSatzX (
  PK                INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Typ            INTEGER NOT NULL REFERENCES LSTypX(PK),
  NavArtNr          VARCHAR(50),
  NENr              VARCHAR(50) NOT NULL,
  VE                VARCHAR(50) NOT NULL,
  Stueck            INTEGER,
  Material          VARCHAR(50) NOT NULL,
  SichtbarBeimKunde BIT NOT NULL DEFAULT 1
);

-- The shells of a set.
CREATE TABLE LagerschaleX (
  PK                  INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_LagerschalenSatz INTEGER NOT NULL REFERENCES LagerschalenSatzX(PK),
  Nummer              INTEGER NOT NULL,
  WellenmassU         DECIMAL(10,4) NOT NULL,
  WellenmassO         DECIMAL(10,4) NOT NULL,
  GehaeusemassU       DECIMAL(10,4) NOT NULL,
  GehaeusemassO       DECIMAL(10,4) NOT NULL,
  Breite              DECIMAL(10,4),
  Wandstaerke         DECIMAL(10,4),
  AnzahlHaelften      INTEGER
);

-- Set <-> oversize.
CREATE TABLE LSSLSUebermassX (
  PK                  INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_LagerschalenSatz INTEGER NOT NULL REFERENCES LagerschalenSatzX(PK),
  FK_Uebermass        INTEGER NOT NULL REFERENCES LSUebermassX(PK)
);

-- Engines of the bearing-shell catalogue.
CREATE TABLE LSMotorX (
  PK                 INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Hersteller      INTEGER NOT NULL,
  Zylinder           INTEGER NOT NULL,
  Bohrung            DECIMAL(10,4) NOT NULL,
  Hub                DECIMAL(10,4) NOT NULL,
  CCM                INTEGER NOT NULL,
  Kennung            VARCHAR(50) NOT NULL,
  Fahrzeug           VARCHAR(255) NOT NULL,
  Bemerkung          VARCHAR(255),
  Diesel             BIT NOT NULL DEFAULT 0,
  NeuMarker          BIT NOT NULL DEFAULT 0,
  GeaendertInVersion INTEGER,
  SichtbarInKundenDB BIT NOT NULL DEFAULT 0,
  ErstelltInVersion  INTEGER
);

-- Engine <-> set.
CREATE TABLE LSLagerschalenSatzMotorX (
  PK                  INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor            INTEGER NOT NULL REFERENCES LSMotorX(PK),
  FK_LagerschalenSatz INTEGER NOT NULL REFERENCES LagerschalenSatzX(PK),
  NeuMarker           BIT NOT NULL DEFAULT 0
);

CREATE TABLE LSMotorNeu (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor    INTEGER NOT NULL,
  NeuHaupt    BIT NOT NULL DEFAULT 0,
  NeuZwischen BIT NOT NULL DEFAULT 0
);

-- One row per shell of each set.
CREATE VIEW QAppLagerschalensatzX AS
SELECT S.PK, S.FK_Typ, T.Name, T.KatalogBezeichnung, S.NENr, S.VE, S.Material, S.SichtbarBeimKunde,
       L.Nummer, L.WellenmassU, L.WellenmassO, L.GehaeusemassU, L.GehaeusemassO,
       L.Breite, L.Wandstaerke, L.AnzahlHaelften
FROM (LagerschalenSatzX AS S INNER JOIN LSTypX AS T ON S.FK_Typ = T.PK)
     INNER JOIN LagerschaleX AS L ON L.FK_LagerschalenSatz = S.PK;

-- The oversizes of each set.
CREATE VIEW QAppUebermassLSSX AS
SELECT LU.PK, LU.FK_LagerschalenSatz, LU.FK_Uebermass, U.Name, U.GroesseText, U.GroesseWert, U.Reihenfolge
FROM LSSLSUebermassX AS LU INNER JOIN LSUebermassX AS U ON LU.FK_Uebermass = U.PK;

-- One row per engine x linked set x shell.
CREATE VIEW QAppLSSMotorenX AS
SELECT M.PK AS PKMotor, M.NeuMarker AS MotorNeuMarker, H.PK AS PKHersteller, H.Name AS HerstellerName,
       H.FK_Region AS PKRegion, M.Bohrung, M.Hub, M.Zylinder, M.CCM, M.Kennung, M.Fahrzeug, M.Diesel,
       S.PK AS PKLSS, LM.NeuMarker AS LSSNeuMarker, S.FK_Typ, T.Name AS TypName, T.KatalogBezeichnung,
       S.NENr, S.VE, S.Material, S.SichtbarBeimKunde,
       L.Nummer, L.WellenmassU, L.WellenmassO, L.GehaeusemassU, L.GehaeusemassO,
       L.Breite, L.Wandstaerke, L.AnzahlHaelften
FROM ((((LSMotorX AS M INNER JOIN HerstellerX AS H ON M.FK_Hersteller = H.PK)
        INNER JOIN LSLagerschalenSatzMotorX AS LM ON LM.FK_Motor = M.PK)
        INNER JOIN LagerschalenSatzX AS S ON LM.FK_LagerschalenSatz = S.PK)
        INNER JOIN LSTypX AS T ON S.FK_Typ = T.PK)
        INNER JOIN LagerschaleX AS L ON L.FK_LagerschalenSatz = S.PK;

INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (1, 'MB/HL', 1, 'Main Bearing');
INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (2, 'CB/PL', 2, 'Conrod Bearing');
INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (3, 'TW/AS', 3, 'Thrust Washer');
INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (4, 'Bush/PB', 4, 'Bush');
INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (5, 'CBush/NWL', 5, 'Conrod Bush');
INSERT INTO LSTypX (PK, Name, Reihenfolge, KatalogBezeichnung) VALUES (6, 'Half', 6, 'Half');


-- ======================================================================
-- DSKolben: pistons, cylinders, piston engines, vehicles
-- ======================================================================

CREATE TABLE KOUebermass (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  Reihenfolge INTEGER       NOT NULL,
  GroesseText VARCHAR(50)   NOT NULL,
  GroesseWert DECIMAL(10,2) NOT NULL,
  Suffix      VARCHAR(50)   NOT NULL
);

CREATE TABLE KOKolben (
  PK                INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Ringsatz       INTEGER,
  KolbenNr          VARCHAR(50) NOT NULL COLLATE NOCASE,
  Durchmesser       DECIMAL(10,2) NOT NULL DEFAULT 0,
  Gesamtlaenge      DECIMAL(10,2) NOT NULL DEFAULT 0,
  Kompressionshoehe DECIMAL(10,2) NOT NULL DEFAULT 0,
  Muldentiefe       DECIMAL(10,2) NOT NULL DEFAULT 0,
  Bodenueberhoehung DECIMAL(10,2) NOT NULL DEFAULT 0,
  Ventiltasche1     DECIMAL(10,2) NOT NULL DEFAULT 0,
  Ventiltasche2     DECIMAL(10,2) NOT NULL DEFAULT 0,
  Muldendurchmesser DECIMAL(10,2) NOT NULL DEFAULT 0,
  Bolzendurchmesser DECIMAL(10,2) NOT NULL DEFAULT 0,
  Bolzenlaenge      DECIMAL(10,2) NOT NULL DEFAULT 0,
  RTK  BIT NOT NULL DEFAULT 0,
  TPL  BIT NOT NULL DEFAULT 0,
  LOX  BIT NOT NULL DEFAULT 0,
  KKK  BIT NOT NULL DEFAULT 0,
  KBB  BIT NOT NULL DEFAULT 0,
  HKUE BIT NOT NULL DEFAULT 0,
  VE   INTEGER NOT NULL DEFAULT 1,
  BildBoden BLOB,
  BildSeite BLOB
);

CREATE TABLE KOKolbenUebermass (
  PK           INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Kolben    INTEGER NOT NULL REFERENCES KOKolben(PK),
  FK_Uebermass INTEGER NOT NULL REFERENCES KOUebermass(PK)
);

CREATE TABLE KOZylinder (
  PK                 INTEGER PRIMARY KEY AUTOINCREMENT,
  ZylinderNr         VARCHAR(50) NOT NULL COLLATE NOCASE,
  Typ                VARCHAR(50) NOT NULL,
  Bohrung            DECIMAL(10,2) NOT NULL,
  EinpassDurchmesser DECIMAL(10,2),
  BundDurchmesser    DECIMAL(10,2),
  Gesamtlaenge       DECIMAL(10,2) NOT NULL,
  Bundhoehe          DECIMAL(10,2),
  Feuerschutzrand    DECIMAL(10,2)
);

-- Assembly = piston with cylinder
CREATE TABLE KOKolbenZylinder (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Kolben   INTEGER NOT NULL REFERENCES KOKolben(PK),
  FK_Zylinder INTEGER NOT NULL REFERENCES KOZylinder(PK),
  Assembly    VARCHAR(50) NOT NULL COLLATE NOCASE,
  ORinge      BIT NOT NULL DEFAULT 0
);

CREATE TABLE KOMotor (
  PK                 INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Hersteller      INTEGER NOT NULL,
  MotorCode          VARCHAR(50) NOT NULL,
  Zylinder           INTEGER NOT NULL,
  Bohrung            DECIMAL(10,2) NOT NULL,
  Hub                DECIMAL(10,2) NOT NULL,
  CCM                INTEGER NOT NULL,
  KW                 VARCHAR(50) NOT NULL DEFAULT '',
  PS                 VARCHAR(50) NOT NULL DEFAULT '',
  Fuel               VARCHAR(1)  NOT NULL DEFAULT 'B',   -- 'D' = Diesel
  NeuMarker          BIT NOT NULL DEFAULT 0,
  SichtbarInKundenDB BIT NOT NULL DEFAULT 0
);

CREATE TABLE KOFahrzeug (
  PK     INTEGER PRIMARY KEY AUTOINCREMENT,
  Modell VARCHAR(255) NOT NULL COLLATE NOCASE,
  BjVon  VARCHAR(50),
  BjBis  VARCHAR(50)
);

CREATE TABLE KOMotorFahrzeug (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Motor    INTEGER NOT NULL REFERENCES KOMotor(PK),
  FK_Fahrzeug INTEGER NOT NULL REFERENCES KOFahrzeug(PK)
);

CREATE TABLE KOKolbenMotor (
  PK          INTEGER PRIMARY KEY AUTOINCREMENT,
  FK_Kolben   INTEGER NOT NULL REFERENCES KOKolben(PK),
  FK_Motor    INTEGER NOT NULL REFERENCES KOMotor(PK),
  Bemerkung   VARCHAR(255),
  Reihenfolge INTEGER NOT NULL DEFAULT 1
);

-- one row per motor and vehicle
CREATE VIEW QAPPKOMotoren AS
SELECT M.PK AS PK_Motor, M.FK_Hersteller AS PK_Hersteller, H.FK_Region AS PK_Region,
       H.Name AS HerstellerName, M.MotorCode, M.Bohrung, M.Hub, M.Zylinder, M.CCM,
       M.Fuel, M.NeuMarker, F.Modell
FROM ((KOMotor AS M
       INNER JOIN HerstellerX AS H ON M.FK_Hersteller = H.PK)
       INNER JOIN KOMotorFahrzeug AS MF ON MF.FK_Motor = M.PK)
       INNER JOIN KOFahrzeug AS F ON MF.FK_Fahrzeug = F.PK;

CREATE VIEW QAPPKOMotorenKolben AS
SELECT KM.FK_Motor AS PK_Motor, KM.FK_Kolben AS PK_Kolben, K.KolbenNr, KM.Reihenfolge, KM.Bemerkung
FROM KOKolbenMotor AS KM INNER JOIN KOKolben AS K ON KM.FK_Kolben = K.PK;

CREATE VIEW QAPPKOKolbenUebermass AS
SELECT KU.FK_Kolben, U.Reihenfolge, U.GroesseText, U.GroesseWert, U.Suffix
FROM KOKolbenUebermass AS KU INNER JOIN KOUebermass AS U ON KU.FK_Uebermass = U.PK;

CREATE VIEW QAPPKOAssemblies AS
SELECT KZ.PK, KZ.FK_Kolben, KZ.FK_Zylinder, KZ.Assembly, KZ.ORinge, K.KolbenNr, Z.ZylinderNr
FROM (KOKolbenZylinder AS KZ
      INNER JOIN KOKolben AS K ON KZ.FK_Kolben = K.PK)
      INNER JOIN KOZylinder AS Z ON KZ.FK_Zylinder = Z.PK;
