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

-- start needs a region (RegionProvider.GetStartRegionPK) and the working version
-- (DBVersionProvider.GetCurrentVersion: the row with the highest VersionNr)
INSERT INTO RegionX (Name) VALUES ('Europa');
INSERT INTO DBVersionX (VersionNr, ArbeitsName) VALUES (1, 'Arbeitsversion 1');


-- ======================================================================
-- DSLSS: bearing shells
-- ======================================================================



-- ======================================================================
-- DSKolben: pistons, cylinders, piston engines, vehicles
-- ======================================================================

