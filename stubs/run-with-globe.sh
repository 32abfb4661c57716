#!/usr/bin/env bash
# Starts POV Globe Control against the globe stand-in: builds both, links two pseudo-terminals
# with socat (the stand-in serial cable), runs the stand-in on one end and the program on the
# other, and stops the line and the stand-in when the program exits. Usage: stubs/run-with-globe.sh [FPS]
set -eu
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build -v q -nologo src/povGlobeControl.csproj
dotnet build -v q -nologo stubs/globe/povGlobeStub.csproj
line=$(mktemp -d)
socat pty,raw,echo=0,link="$line/globe" pty,raw,echo=0,link="$line/port" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; rm -rf "$line"' EXIT
while [ ! -e "$line/port" ] || [ ! -e "$line/globe" ]; do sleep 0.1; done
export LD_PRELOAD=$PWD/stubs/modemlines.so
mono stubs/globe/bin/Debug/net48/povGlobeStub.exe "$line/globe" "${1:-50}" &
stub_pid=$!
trap 'kill $stub_pid $socat_pid 2>/dev/null; rm -rf "$line"' EXIT
echo "Serial port to type into the program: $line/port"
mono src/bin/Debug/net48/povGlobeControl.exe
