#!/usr/bin/env bash
# Builds every project, starts the database (MariaDB behind the SQL Server stand-in) and runs the tests
# under a virtual display (the tests create WinForms controls).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build RALNOBEX.sln
bash stubs/SqlServer/start.sh
xvfb-run -a dotnet test tests/RALNOBEX.Tests/RALNOBEX.Tests.csproj
