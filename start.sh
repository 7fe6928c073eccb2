#!/bin/sh
# Starts Pocket_PT as the handheld runs it: its data installed once under \Program Files\PTime-Soft\Data
# (a file already there is kept, since the program saves into it), \My Documents made, the working
# directory at the root and Mono's path mapping on, so that the code's backslashed paths name
# /Program Files/... and /My Documents. "./start.sh install" installs the data and stops there.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="/Program Files/PTime-Soft/Data"
mkdir -p "$data" "/My Documents"
for file in Method.ini SET1.ini; do
  [ -e "$data/$file" ] || cp "$here/src/Pocket_PT/Data/$file" "$data/"
done
[ -e "$data/City.sdf" ] || sqlite3 "$data/City.sdf" < "$here/src/Pocket_PT/Data/City.sql"
[ "$1" = install ] && exit 0
cd /
MONO_IOMAP=all exec mono "$here/src/Pocket_PT/bin/Debug/net48/Pocket_PT.exe"
