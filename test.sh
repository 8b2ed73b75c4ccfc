#!/usr/bin/env bash
# Builds Beyond, starts its database, message broker and nginx (bash start.sh db) and runs the xunit tests under Mono.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
dotnet build "$ROOT/Beyond.sln" -nologo -v q
bash "$ROOT/start.sh" db
RUNNER=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
OUT=$(mktemp)
status=0
# Mono's certificate store that start.sh made: it trusts the https certificate of 127.0.0.1 (the USPS label service).
XDG_CONFIG_HOME=$ROOT/.data/config mono "$RUNNER" "$ROOT/tests/Beyond.Tests/bin/Debug/net48/Beyond.Tests.dll" -noshadow | tee "$OUT" || status=$?
read -r total errors failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$OUT" | tail -1)
rm -f "$OUT"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $status
