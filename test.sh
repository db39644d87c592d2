#!/bin/bash
# Builds everything and runs all tests: the xunit tests under Mono against a MariaDB test database,
# then the smoke test of the example site.
set -euo pipefail
cd "$(dirname "$0")"
bash db.sh SalaryCheckInout_test
dotnet build SalaryCheckInout.slnx -nologo -v quiet
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/BLL.Tests/bin/Debug/net48/BLL.Tests.dll tests/NavMenu.Tests/bin/Debug/net48/NavMenu.Tests.dll
bash example/smoke.sh
