#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/ICV_400.Tests -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/ICV_400.Tests/bin/Debug/net48/ICV_400.Tests.dll -parallel none -noshadow | tee /tmp/xunit-out.txt
rc=${PIPESTATUS[0]}
set -e
grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" /tmp/xunit-out.txt | tail -1 |
  awk -F'[:,] *' '{printf "%d passed, %d failed, %d skipped\n", $2-$6-$8-$4, $6+$4, $8}'
exit $rc
