#!/bin/sh
# Stand-in for Windows Notepad (installed as Notepad.exe): says which file
# it opens and shows its first 5 lines (or that it is missing), exits 0.
if [ $# -eq 0 ]; then
    echo "Notepad: opens with no file"
    exit 0
fi
file=$1
echo "Notepad: opens $1"
echo "Notepad: file name: $(basename "$file")"
if [ -f "$file" ]; then
    echo "Notepad: first 5 lines:"
    head -n 5 "$file"
else
    echo "Notepad: file is missing"
fi
exit 0
