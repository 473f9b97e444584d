#!/usr/bin/env bash
# Starts ProduktManager.exe under Mono in one mode: ./start.sh Admin|Manager|Customer [CUSTOMERDB.mdb]
# Builds if a source is newer than the exe, then in the output folder: creates NERinge.mdb from
# NERinge.sql if missing, writes ProduktManager.info naming the user's Unix group as admin or
# manager group (neither for Customer), for Customer makes NE.nedb (from CUSTOMERDB.mdb, else, if
# missing, from a copy of NERinge.mdb stamped as customer database), an empty Navision stand-in
# navision.db if missing, and runs the program.
# PM_ADMIN_PWD: the admin password (default "admin"); PM_DB_PWD: the database password (default empty).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
mode=${1:-}
case "$mode" in Admin|Manager|Customer) ;; *) sed -n 2p "$0"; exit 2 ;; esac
out=$root/src/ProduktManager/bin/Debug/net48
exe=$out/ProduktManager.exe

if [ ! -f "$exe" ] || [ -n "$(find "$root/src" "$root/stubs" \( -name bin -o -name obj \) -prune -o -type f -newer "$exe" -print -quit)" ]; then
  dotnet build "$root/src/ProduktManager/ProduktManager.csproj"
fi
mkdir -p "$out"
cd "$out"

if [ ! -f NERinge.mdb ]; then
  : > NERinge.mdb.tmp
  sqlite3 -bail NERinge.mdb.tmp < "$root/src/ProduktManager/DAL/NERinge.sql"
  mv NERinge.mdb.tmp NERinge.mdb
fi

# The Navision stand-in that App.config's ODBC connection names (empty: every ring set "fehlt" there).
[ -f navision.db ] || "$root/stubs/navision/make-navision-db.sh" navision.db

user=${USER:-$(id -un)}
group=$(id -gn "$user")
admin=""; manager=""
[ "$mode" = Admin ] && admin=$group
[ "$mode" = Manager ] && manager=$group
"$root/stubs/make-info.sh" "${PM_ADMIN_PWD:-admin}" "$admin" "$manager" "${PM_DB_PWD:-}" ProduktManager.info

if [ "$mode" = Customer ]; then
  if [ -n "${2:-}" ]; then
    "$root/stubs/make-nedb.sh" "$2" NE.nedb
  elif [ ! -f NE.nedb ]; then
    # What "DB versionieren" stamps into a customer database: one KundenVersionX row.
    cp NERinge.mdb NE.mdb.tmp
    sqlite3 -bail NE.mdb.tmp "INSERT INTO KundenVersionX (VersionNr, VersionsName, ErzeugtAm, ErzeugtDurch)
      SELECT VersionNr, COALESCE(VersionsName, ArbeitsName), datetime('now', 'localtime'), '${user//\'/\'\'}'
      FROM DBVersionX ORDER BY VersionNr DESC LIMIT 1;"
    "$root/stubs/make-nedb.sh" NE.mdb.tmp NE.nedb
    rm NE.mdb.tmp
  fi
fi

[ -f "$exe" ] || { echo "ProduktManager.exe is not built yet (Program.cs is still left out of the build, see README)" >&2; exit 1; }
export MONO_IOMAP=all
# The program reads and shows numbers the German way ("80,25"), as on the German Windows it was made for.
# Mono takes the culture from LANG (C/POSIX give the invariant culture); the locale must exist, else
# the C library stays ASCII and the SQLite ODBC driver (Navision stand-in) mangles umlauts.
case "${LANG:-C}" in C|C.*|POSIX)
  if locale -a 2>/dev/null | grep -qix 'de_DE\.utf-\?8'; then export LANG=de_DE.UTF-8
  else echo "note: no de_DE.UTF-8 locale (Debian: enable it in /etc/locale.gen, run locale-gen); numbers must then be typed as 80.25, not 80,25" >&2
  fi ;;
esac
if [ -z "${DISPLAY:-}" ]; then
  # Mono does not keep a form larger than the screen on it, and the main window is about 1480x1070.
  exec xvfb-run -a -s "-screen 0 1920x1200x24" mono ProduktManager.exe
fi
exec mono ProduktManager.exe
