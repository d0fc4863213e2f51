#!/bin/sh
# Builds the program and its tests, starts no server of its own, and runs every test under
# Mono (inside xvfb-run where there is no display). Exit code: non-zero when a test fails.
set -e
cd "$(dirname "$0")"
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build tests/UpdateTool.Tests -c Release -v q -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
run="env LD_PRELOAD=$PWD/stubs/bin/ptyshim.so mono $runner tests/UpdateTool.Tests/bin/Release/net48/UpdateTool.Tests.dll"
if [ -n "$DISPLAY" ]; then $run; else xvfb-run -a $run; fi
