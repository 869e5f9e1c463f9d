#!/bin/bash
# Builds the serial-line library and runs the tests under Xvfb with it preloaded; the tests start
# the simulated bus (socat pty pair + bus simulator) themselves.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p stubs/ptyline/bin
gcc -shared -fPIC -O2 -o stubs/ptyline/bin/libptyline.so stubs/ptyline/ptyline.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyline/bin/libptyline.so"
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/GiantOneSet.Tests.csproj "$@"
