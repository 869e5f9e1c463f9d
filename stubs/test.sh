#!/bin/bash
# Builds the serial-line library, starts the socat pty pair of the simulated bus, and runs the
# tests under Xvfb with the library preloaded; the tests run the bus simulator on the pair's other
# end. GIANT_TEST_PORT names the program's end (default /dev/ttyUSB0).
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p stubs/ptyline/bin
gcc -shared -fPIC -O2 -o stubs/ptyline/bin/libptyline.so stubs/ptyline/ptyline.c -ldl
export GIANT_TEST_PORT="${GIANT_TEST_PORT:-/dev/ttyUSB0}"
export GIANT_SIM_END="/tmp/giant-sim-$(basename "$GIANT_TEST_PORT")"
socat pty,raw,echo=0,link="$GIANT_TEST_PORT" pty,raw,echo=0,link="$GIANT_SIM_END" &
SOCAT=$!
trap 'kill $SOCAT' EXIT
while [ ! -e "$GIANT_TEST_PORT" ] || [ ! -e "$GIANT_SIM_END" ]; do sleep 0.1; done
export LD_PRELOAD="$PWD/stubs/ptyline/bin/libptyline.so"
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/GiantOneSet.Tests.csproj "$@"
