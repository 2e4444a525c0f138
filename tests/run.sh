#!/usr/bin/env bash
# The test command: loads the database if needed, builds the program, the stand-ins and the
# tests, then runs the tests under Xvfb and Mono.
set -uo pipefail
cd "$(dirname "$0")/.."
exec 9>/tmp/miriza-tests.lock && flock 9 # one run at a time on the shared PostgreSQL
bash db/setup.sh --fresh 9>&- || exit 1 # a PostgreSQL started here must not hold the lock
dotnet build tests/MiriZa.Tests.csproj -nologo -v q || exit 1
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all FONTCONFIG_FILE=$PWD/src/fonts.conf
timeout 2400 xvfb-run -a mono "$runner" tests/bin/Debug/net48/MiriZa.Tests.dll -parallel none "$@" 2>&1 | tee /tmp/miriza-tests.log
rc=${PIPESTATUS[0]}
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' /tmp/miriza-tests.log | tail -1 |
  while read -r t e f s; do echo "$((t - f - s)) passed, $((f + e)) failed, $s skipped"; done
exit $rc
