#!/bin/sh
# Builds the program and its tests, points updates.example at this machine, and runs every
# test under Mono (inside xvfb-run where there is no display); the tests start the device and
# update server stand-ins themselves. Exit code: non-zero when a test fails.
set -e
cd "$(dirname "$0")"
mkdir -p stubs/bin
grep -q "updates.example" /etc/hosts || echo "127.0.0.1 updates.example www.updates.example" >> /etc/hosts
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build tests/UpdateTool.Tests -c Release -v q -nologo
# The runner sits beside the tests and runs them in its own AppDomain (-noappdomain), so the program's
# folder (AppDomain.BaseDirectory, ending in a separator as the program's does) is theirs.
out=tests/UpdateTool.Tests/bin/Release/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* $out/
run="env LD_PRELOAD=$PWD/stubs/bin/ptyshim.so mono $out/xunit.console.exe $out/UpdateTool.Tests.dll -noappdomain"
if [ -n "$DISPLAY" ]; then $run; else xvfb-run -a $run; fi
