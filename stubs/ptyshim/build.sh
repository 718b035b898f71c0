#!/bin/sh
# Builds the LD_PRELOAD library (stand-in for a serial port's modem lines on a pty) next to this script.
# Then: export LD_PRELOAD="$(dirname "$0")/ptyshim.so" before starting mono (or dotnet test).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl
