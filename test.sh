#!/usr/bin/env bash
# Installs what the machine lacks, builds everything, starts the portal with its stand-ins (./start.sh),
# runs the tests under Mono and prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"

APT_PACKAGES="mono-complete mono-fastcgi-server4 nginx-light libreoffice-writer-nogui poppler-utils"
missing=""
for p in $APT_PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

dotnet build iscrizioniNetMvc.slnx -nologo -v q -clp:ErrorsOnly
dotnet build stubs/HttpStandIn/HttpStandIn.csproj -nologo -v q -clp:ErrorsOnly
dotnet build stubs/SqlStandIn/SqlStandIn.csproj -nologo -v q -clp:ErrorsOnly

trap './start.sh stop' EXIT
./start.sh

log=$(mktemp)
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -1)
set +e
mono "$runner" tests/bin/Debug/net48/iscrizioniNetMvc.Tests.dll -noappdomain | tee "$log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit $status
