#!/bin/bash
# Builds everything and runs all tests: the xunit tests under Mono against a MariaDB test database.
set -euo pipefail
cd "$(dirname "$0")"
bash db.sh SalaryCheckInout_test
dotnet build SalaryCheckInout.slnx -nologo -v quiet
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
