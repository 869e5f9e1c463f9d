#!/bin/bash
# Starts the program against the simulated bus: builds it, starts the socat pty pair and the bus
# simulator on its other end, and runs the program with the serial-line library preloaded, on
# $DISPLAY, or under Xvfb when there is none. GIANT_PORT names the program's end (default
# /dev/ttyUSB0). The simulator and the pty pair end with the program.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src/GiantOneSet.csproj
dotnet build stubs/BusSimulator/BusSimulator.csproj
mkdir -p stubs/ptyline/bin
gcc -shared -fPIC -O2 -o stubs/ptyline/bin/libptyline.so stubs/ptyline/ptyline.c -ldl
PORT="${GIANT_PORT:-/dev/ttyUSB0}"
SIM_END="/tmp/giant-sim-$(basename "$PORT")"
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$SIM_END" &
SOCAT=$!
trap 'kill $SOCAT' EXIT
while [ ! -e "$PORT" ] || [ ! -e "$SIM_END" ]; do sleep 0.1; done
mono stubs/BusSimulator/bin/Debug/net48/BusSimulator.exe "$SIM_END" &
SIM=$!
trap 'kill $SIM $SOCAT' EXIT
RUN="env LD_PRELOAD=$PWD/stubs/ptyline/bin/libptyline.so mono src/bin/Debug/net48/GiantOneSet.exe"
if [ -n "${DISPLAY:-}" ]; then $RUN; else xvfb-run -a -s "-screen 0 1600x1100x24" $RUN; fi
