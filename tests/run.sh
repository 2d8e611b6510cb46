#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs every test under Xvfb.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/MI610ThirdEdition.Tests.csproj -nologo -v q
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/bin/Debug/net48/MI610ThirdEdition.Tests.dll -noshadow
