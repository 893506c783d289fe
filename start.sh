#!/bin/bash
# Builds and starts the program; under Xvfb when no display is set.
set -e
cd "$(dirname "$0")"
dotnet build 001_BRADATOEvaluate/BRADATOEvaluate.csproj
cd 001_BRADATOEvaluate/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono BRADATOEvaluate.exe
fi
exec mono BRADATOEvaluate.exe
