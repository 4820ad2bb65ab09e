#!/usr/bin/env bash
# Starts the program: the database (MariaDB behind the SQL Server stand-in), then RALNOBEX.exe under Mono,
# in a virtual display when no display is set.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
bash stubs/SqlServer/start.sh
dotnet build 003_RALNOBEX/003_RALNOBEX.csproj -v q --nologo
exe=003_RALNOBEX/bin/Debug/net48/RALNOBEX.exe
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
exec mono "$exe"
