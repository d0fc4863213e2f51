#!/bin/sh
# Starts UpdateTool under Mono against the stand-ins: builds the program, starts the device
# stand-in on /dev/ttyUSB7 (identity from $DEVICE_IDENTITY, if set) and the update server
# stand-in on port 80 (newest tool version $TOOL_VERSION, V2.5 if unset), then runs the
# program, inside xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
identity=${DEVICE_IDENTITY:-YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0-241115}
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build src -c Release -v q -nologo
grep -q "updates.example" /etc/hosts || echo "127.0.0.1 updates.example www.updates.example" >> /etc/hosts
tree=$(mktemp -d)
python3 stubs/server_tree.py --out "$tree" --identity "$identity" --tool-version "${TOOL_VERSION:-V2.5}"
python3 -m http.server 80 --bind 127.0.0.1 --directory "$tree" > /dev/null 2>&1 &
server=$!
rm -f /dev/ttyUSB7
python3 stubs/device.py --link /dev/ttyUSB7 --identity "$identity" &
device=$!
trap 'kill $device $server; rm -rf "$tree"' EXIT
until [ -L /dev/ttyUSB7 ]; do sleep 0.1; done
run="env LD_PRELOAD=$PWD/stubs/bin/ptyshim.so mono src/bin/Release/net48/UpdateTool.exe"
if [ -n "$DISPLAY" ]; then $run; else xvfb-run -a $run; fi
