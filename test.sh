#!/usr/bin/env bash
# Builds Beyond, starts its database (bash start.sh db) and runs the xunit tests under Mono.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
dotnet build "$ROOT/Beyond.sln" -nologo -v q
bash "$ROOT/start.sh" db
RUNNER=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mono "$RUNNER" "$ROOT/tests/Beyond.Tests/bin/Debug/net48/Beyond.Tests.dll" -noshadow
