#!/usr/bin/env bash
# Builds the program, the globe stand-in and the tests, and runs the tests under Mono and Xvfb
# with the stand-in serial cable (stubs/modemlines.so) preloaded.
set -eu
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build -v q -nologo tests/povGlobeControl.Tests.csproj
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
set +e
LD_PRELOAD=$PWD/stubs/modemlines.so timeout 600 xvfb-run -a mono "$runner" tests/bin/Debug/net48/povGlobeControl.Tests.dll -parallel none -noappdomain > /tmp/xunit.$$
rc=$?
cat /tmp/xunit.$$
sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\).*/\1 \2/p' /tmp/xunit.$$ | awk '{ print $1 - $2 " passed, " $2 " failed" }'
rm -f /tmp/xunit.$$
exit $rc
