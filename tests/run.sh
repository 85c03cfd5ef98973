#!/usr/bin/env bash
# Builds what the tests need (the pty library, the transmitter stand-in) and runs the tests under Xvfb.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -O2 -o "$top/stubs/ptyfix/libptyfix.so" "$top/stubs/ptyfix/ptyfix.c" -ldl
dotnet build "$top/stubs/XmtrStandIn/XmtrStandIn.csproj" -nologo -v q
# the printer (cups-pdf, set up by .ci/run) needs its scheduler
lpstat -r 2>/dev/null | grep -q "is running" || { [ "$(id -u)" -eq 0 ] && [ -x /usr/sbin/cupsd ] && /usr/sbin/cupsd; } || true
LD_PRELOAD="$top/stubs/ptyfix/libptyfix.so" xvfb-run -a dotnet test "$top/tests/DrareVex.Tests" -nologo "$@"
