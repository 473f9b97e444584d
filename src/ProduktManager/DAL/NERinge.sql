-- Schema of the working database NERinge.mdb (Jet names; runs on SQLite through the OLE DB
-- stand-in in stubs/OleDb). Tables, the views behind the QApp... queries, and only the rows
-- that the program cannot start without.

-- ======================================================================
-- DSRinge / DSPM: makers, regions, versions, rings, ring sets, Basis
-- ======================================================================



-- ======================================================================
-- DSLSS: bearing shells
-- ======================================================================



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
