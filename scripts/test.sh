#!/usr/bin/env bash
# Builds, starts a fresh database and the site, runs the tests with mono and xunit.console, stops what it started.
# Ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
. scripts/env.sh
bash scripts/install.sh
dotnet build Estate.sln -nologo -v q
dotnet build tests/Estate.Tests.csproj -nologo -v q
sed -i "s/Port=[0-9]*;/Port=$DB_PORT;/" tests/bin/Estate.Tests.dll.config
bash scripts/db.sh reset
export ESTATE_CHECK_CODE=$((RANDOM % 9000 + 1000))  # the login code the site draws for this run, so the tests can type it
bash scripts/site.sh start
trap 'bash scripts/site.sh stop; bash scripts/db.sh stop' EXIT
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
ESTATE_URL="http://127.0.0.1:$WEB_PORT" mono "$runner" tests/bin/Estate.Tests.dll -noshadow -parallel none -xml "$RUN/tests.xml" "$@"
rc=$?
set -e
python3 - "$RUN/tests.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
t = ET.parse(sys.argv[1]).getroot()
p = f = s = 0
for a in t.iter("assembly"):
    p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0)); s += int(a.get("skipped", 0))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
