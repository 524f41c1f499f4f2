#!/usr/bin/env bash
# Starts GSaturn Tool on this Linux machine: Mono on the user's display, in the run folder run/
# (git ignores it), which stands for the emulator's folder and holds the stand-ins of stubs/.
set -e
top=$(cd "$(dirname "$0")" && pwd)
run=$top/run
dotnet build "$top/src" -c Release -nologo -v q
bash "$top/stubs/build.sh" "$run"
mkdir -p "$run/gstopt" "$run/windir/Profiles/saturn"
# the Options tab's own setting (CheckBox3 off): WMI does not exist here
if [ ! -f "$run/gstopt/GstOption.opt" ]; then
    cat > "$run/gstopt/GstOption.opt" <<'XML'
<?xml version="1.0" encoding="utf-8"?>
<GstOptions xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">
  <AutoListingCDROM>0</AutoListingCDROM>
  <AutoListingUserDetail>0</AutoListingUserDetail>
  <AutoHiddenWhenMin>0</AutoHiddenWhenMin>
</GstOptions>
XML
fi
cd "$run"
export MONO_IOMAP=all windir="$run/windir" PATH="$run:$PATH" LD_LIBRARY_PATH="$run${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
exec mono "$top/src/bin/Release/net48/GSaturnTool.exe"
