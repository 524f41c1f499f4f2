#!/bin/sh
# Stand-in for the Windows control panel (installed as control.exe):
# says which control panel item it opens (its arguments), exits 0.
echo "control: opens control panel item: $*"
exit 0
