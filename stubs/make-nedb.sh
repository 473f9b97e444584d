#!/usr/bin/env bash
# Makes a customer file *.nedb, which an administrator makes outside this program from the
# customer database that "DB versionieren" writes (a .mdb with a KundenVersionX row):
# GZip of the database, then TripleDES (CBC, PKCS7) under the key and IV of MainForm.ToDBytes.
# Usage: stubs/make-nedb.sh CUSTOMERDB.mdb [OUTFILE]   (OUTFILE defaults to ./NE.nedb)
set -euo pipefail
[ $# -ge 1 ] || { sed -n 5p "$0"; exit 2; }
gzip -n -c "$1" |
  openssl enc -e -des-ede3-cbc -K 0b0c0d0e0f101112131415161718191a1b1c1d1e1f202122 \
    -iv 0102030405060708 -out "${2:-NE.nedb}"
