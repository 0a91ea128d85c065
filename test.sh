#!/bin/bash
# Builds the solution and runs the tests (xunit under Mono, inside Xvfb) against PostgreSQL and the SQL Server stand-in.
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash services.sh || exit 1
dotnet build ERP.slnx -v q -nologo 2>&1 | grep -E "error|Warn.*MSB|Build succeeded" | sort -u
[ "${PIPESTATUS[0]}" = 0 ] || { echo "0 passed, 1 failed"; exit 1; }
if [ ! -f bin/Tests.dll ]; then echo "0 passed, 0 failed"; exit 0; fi
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mkdir -p run
timeout 1800 xvfb-run -a mono --debug "$runner" bin/Tests.dll -noshadow -parallel none -xml run/results.xml "$@"
python3 - <<'PY'
import xml.etree.ElementTree as E, sys
r = E.parse('run/results.xml').getroot().findall('.//assembly')
p = sum(int(a.get('passed', 0)) for a in r); f = sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in r)
print(f'{p} passed, {f} failed'); sys.exit(1 if f or not r else 0)
PY
