#!/usr/bin/env bash
# Builds MultiLangGen and its tests, starts the local MariaDB, and runs the tests under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/mariadb.sh
dotnet build tests/MultiLangGen.Tests/MultiLangGen.Tests.csproj -c Debug -nologo -v q
dotnet build stubs/Services/Services.csproj -c Debug -nologo -v q
out=tests/MultiLangGen.Tests/bin/Debug/net48
cd "$out"
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe MultiLangGen.Tests.dll -noshadow "$@"
