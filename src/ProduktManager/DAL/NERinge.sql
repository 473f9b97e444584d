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

