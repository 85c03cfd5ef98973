#!/usr/bin/env bash
# Starts DrareVex against the transmitter stand-in (stubs/XmtrStandIn): builds what is needed, joins the
# program's port COM1 (in its working folder) to the stand-in through a socat pty pair, and runs the
# program under mono with the pty library (stubs/ptyfix), under xvfb-run when there is no display.
# Arguments go to the stand-in (e.g. --address 5).
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/DrareVex.csproj" -nologo -v q
dotnet build "$top/stubs/XmtrStandIn/XmtrStandIn.csproj" -nologo -v q
gcc -shared -fPIC -O2 -o "$top/stubs/ptyfix/libptyfix.so" "$top/stubs/ptyfix/ptyfix.c" -ldl
cd "$top/bin/Debug/net48"
trap 'kill $(jobs -p) 2>/dev/null; pkill -f "link=$PWD/XMTR" 2>/dev/null || true' EXIT
# socat ends when the program closes the port: start it again for the next open
( while true; do socat pty,raw,echo=0,link="$PWD/COM1" pty,raw,echo=0,link="$PWD/XMTR"; sleep 0.2; done ) &
sleep 1
mono "$top/stubs/XmtrStandIn/bin/Debug/net48/XmtrStandIn.exe" "$PWD/XMTR" LinkData "$top/stubs/XmtrStandIn/initial.txt" "$@" > xmtr.log &
if [ -z "${DISPLAY:-}" ]; then
  LD_PRELOAD="$top/stubs/ptyfix/libptyfix.so" xvfb-run -a mono DrareVex.exe
else
  LD_PRELOAD="$top/stubs/ptyfix/libptyfix.so" mono DrareVex.exe
fi
