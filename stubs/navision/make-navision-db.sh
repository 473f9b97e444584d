#!/usr/bin/env bash
# Stand-in for the Navision ERP database (SQL Server behind ODBC), which can't be had here:
# makes a small SQLite file with the two tables that the ring-set comparison reads
# (NavRingsatzProvider, NavRingProvider, NavRingsatzRingProvider), read through unixODBC and
# Debian's SQLite ODBC driver (libsqliteodbc). App.config's ODBCConnection points at it.
# Usage: make-navision-db.sh <file> [rows.sql]   (rows.sql: INSERTs into the two tables)
set -euo pipefail
db=${1:?usage: make-navision-db.sh <file> [rows.sql]}
rm -f "$db"
sqlite3 "$db" <<'SQL'
CREATE TABLE [Item] (
  [No_] VARCHAR(20) PRIMARY KEY,
  [NE Item No_] VARCHAR(20) NOT NULL DEFAULT '',
  [DIN] VARCHAR(30) NOT NULL DEFAULT '',
  [Diameter] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Height 1] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Height 2] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Height 3] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Height 4] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Height 5] DECIMAL(38,20) NOT NULL DEFAULT 0,
  [Special Material] TINYINT NOT NULL DEFAULT 0,
  [Gen_ Prod_ Posting Group] VARCHAR(20) NOT NULL DEFAULT '',
  [Catalogue Item] TINYINT NOT NULL DEFAULT 0
);
CREATE TABLE [Production BOM Line] (
  [Production BOM No_] VARCHAR(20) NOT NULL,
  [Line No_] INTEGER NOT NULL,
  [No_] VARCHAR(20) NOT NULL DEFAULT '',
  PRIMARY KEY ([Production BOM No_], [Line No_])
);
SQL
if [ $# -ge 2 ]; then sqlite3 "$db" < "$2"; fi
