#!/bin/bash
# Builds every project and runs all the tests under Mono (a display from Xvfb for the tests that open windows).
set -e
cd "$(dirname "$0")"
dotnet build ZenroVex.sln -c Release -nologo -v q
xunit=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=$(mktemp)
set +e
MONO_IOMAP=all timeout 2400 xvfb-run -a mono "$xunit" tests/bin/Release/net48/Tests.dll -noappdomain -parallel none "$@" | tee "$out"
rc=${PIPESTATUS[0]}
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$out" | awk '{print ($1-$2-$3-$4) " passed, " ($2+$3) " failed, " $4 " skipped"}'
rm -f "$out"
exit $rc
