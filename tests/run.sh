#!/usr/bin/env bash
# Builds what the tests need (the pty library, the transmitter stand-in) and runs the tests under Xvfb.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -O2 -o "$top/stubs/ptyfix/libptyfix.so" "$top/stubs/ptyfix/ptyfix.c" -ldl
dotnet build "$top/stubs/XmtrStandIn/XmtrStandIn.csproj" -nologo -v q
# the printer (cups-pdf, set up by .ci/run) needs its scheduler
lpstat -r 2>/dev/null | grep -q "is running" || { [ "$(id -u)" -eq 0 ] && [ -x /usr/sbin/cupsd ] && /usr/sbin/cupsd; } || true
# Mono's file dialogs open in the folder they last used (~/.mono/mwf_config); a folder since removed makes
# them refuse every file name with a message box: the tests start with no folder remembered
sed -i '/name="LastFolder"/d' "$HOME/.mono/mwf_config" 2>/dev/null || true
# a test that does not end within 10 minutes stops the run and is named, rather than holding it
run() { LD_PRELOAD="$top/stubs/ptyfix/libptyfix.so" xvfb-run -a dotnet test "$top/tests/DrareVex.Tests" -nologo --blame-hang-timeout 10m --blame-hang-dump-type none "$@"; }
if [ $# -gt 0 ]; then run "$@"; exit; fi
# under Mono, File > Exit can leave the closed program's message loop running in the process, where it
# takes the next program's X events: the Exit test runs last, in a test host of its own, as a real exit ends the process
run --filter "FullyQualifiedName!~ExitTests"
run --filter "FullyQualifiedName~ExitTests" --no-build
