#!/usr/bin/env bash
# Builds MultiLangGen and its tests, starts the local MariaDB, and runs the tests under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/mariadb.sh
dotnet build tests/MultiLangGen.Tests/MultiLangGen.Tests.csproj -c Debug -nologo -v q
dotnet build stubs/Services/Services.csproj -c Debug -nologo -v q
out=tests/MultiLangGen.Tests/bin/Debug/net48
cd "$out"
rm -f results.xml
rc=0
# -noreset: Xvfb must not reset when a first, short-lived display connection closes, or the next connect is dropped mid-reset
MONO_IOMAP=all timeout 2400 xvfb-run -a -s "-noreset -screen 0 1280x1024x24" mono xunit.console.exe MultiLangGen.Tests.dll -noshadow -xml results.xml "$@" || rc=$?
python3 -c "import xml.etree.ElementTree as E; a=E.parse('results.xml').getroot().find('assembly'); t=int(a.get('total')); f=int(a.get('failed'))+int(a.get('errors')); s=int(a.get('skipped')); print(f'{t-f-s} passed, {f} failed, {s} skipped')" || rc=1
exit $rc
