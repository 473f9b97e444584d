#!/usr/bin/env bash
# Makes ProduktManager.info, the file an administrator makes outside this program (no code of
# it writes one): ASCII XML holding admin password, admin group, manager group and database
# password, in that order and without whitespace, as Program.XmlToData reads it by position;
# encrypted with TripleDES (CBC, PKCS7) under the key and IV of Program.ToXml.
# Usage: stubs/make-info.sh ADMINPWD ADMINGROUP MANAGERGROUP DBPWD [OUTFILE]
#   (an empty group matches no one; OUTFILE defaults to ./ProduktManager.info)
set -euo pipefail
[ $# -ge 4 ] || { sed -n 6,7p "$0"; exit 2; }
esc() { printf '%s' "$1" | sed -e 's/&/\&amp;/g' -e 's/</\&lt;/g' -e 's/>/\&gt;/g'; }
printf '<ProduktManager><AdminPWD>%s</AdminPWD><AdminGroup>%s</AdminGroup><ManagerGroup>%s</ManagerGroup><DBPWD>%s</DBPWD></ProduktManager>' \
  "$(esc "$1")" "$(esc "$2")" "$(esc "$3")" "$(esc "$4")" |
  openssl enc -e -des-ede3-cbc -K 0102030405060708090a0b0c0d0e0f101112131415161718 \
    -iv 0000000000000000 -out "${5:-ProduktManager.info}"
