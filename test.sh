#!/bin/bash
# Installs the Debian packages that are missing, builds the solution and runs every test under Xvfb.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-devel xvfb xauth libsqlite3-0 fonts-wqy-zenhei"
MISSING=""
for p in $PACKAGES; do
    dpkg -s "$p" >/dev/null 2>&1 || MISSING="$MISSING $p"
done
if [ -n "$MISSING" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $MISSING
fi
dotnet build BRADATO.sln
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
timeout 600 xvfb-run -a mono "$RUNNER" tests/bin/Debug/net48/BRADATO.Tests.dll -parallel none
