#!/bin/sh
# Builds the Linux stand-ins (see each file's top comment) into folder DEST:
# Cassini.exe, gentoc.exe (native ELF; also as GENTOC.EXE, the name CheckItem looks for),
# libwinmm.so, Notepad.exe, control.exe.
# Usage: sh build.sh DEST
set -e
if [ $# -ne 1 ]; then
    echo "usage: $0 DEST" >&2
    exit 2
fi
src=$(cd "$(dirname "$0")" && pwd)
dest=$1
mkdir -p "$dest"
CC=${CC:-gcc}
CFLAGS="-std=c99 -O2 -Wall"
$CC $CFLAGS -o "$dest/Cassini.exe" "$src/Cassini.c"
$CC $CFLAGS -o "$dest/gentoc.exe" "$src/gentoc.c"
ln -sf gentoc.exe "$dest/GENTOC.EXE"
$CC $CFLAGS -shared -fPIC -pthread -o "$dest/libwinmm.so" "$src/winmm.c"
cp "$src/Notepad.sh" "$dest/Notepad.exe"
cp "$src/control.sh" "$dest/control.exe"
chmod +x "$dest/Notepad.exe" "$dest/control.exe"
