#!/usr/bin/env bash
# Builds every project of YSBrowser.slnx, then runs the xunit tests under Mono and a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build YSBrowser.slnx -c Release -nologo -v q
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$runner" tests/YSBrowser.Tests/bin/Release/net48/YSBrowser.Tests.dll -noshadow 2>&1 | tee /tmp/ysbrowser-tests.log
status=${PIPESTATUS[0]}
set -e
line=$(grep -E 'Total: [0-9]+' /tmp/ysbrowser-tests.log | tail -n 1 || true)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"${line:-Total: 0}")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/;t;s/.*/0/' <<<"${line:-Failed: 0}")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/;t;s/.*/0/' <<<"${line:-Errors: 0}")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/;t;s/.*/0/' <<<"${line:-Skipped: 0}")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$((failed + errors))" -eq 0 ]
