#!/bin/sh
# Starts UpdateTool under Mono against the stand-ins: builds the program, starts the device
# stand-in on /dev/ttyUSB7 (identity from $DEVICE_IDENTITY, if set) and runs the program,
# inside xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build src -c Release -v q -nologo
rm -f /dev/ttyUSB7
python3 stubs/device.py --link /dev/ttyUSB7 ${DEVICE_IDENTITY:+--identity "$DEVICE_IDENTITY"} &
device=$!
trap 'kill $device' EXIT
until [ -L /dev/ttyUSB7 ]; do sleep 0.1; done
run="env LD_PRELOAD=$PWD/stubs/bin/ptyshim.so mono src/bin/Release/net48/UpdateTool.exe"
if [ -n "$DISPLAY" ]; then $run; else xvfb-run -a $run; fi
