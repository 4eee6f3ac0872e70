#!/usr/bin/env bash
# Installs what the machine lacks, builds everything, starts the stand-ins the tests need,
# runs the tests under Mono and prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"

APT_PACKAGES="mono-complete libreoffice-writer-nogui poppler-utils"
missing=""
for p in $APT_PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

dotnet build iscrizioniNetMvc.slnx -nologo -v q -clp:ErrorsOnly
dotnet build stubs/HttpStandIn/HttpStandIn.csproj -nologo -v q -clp:ErrorsOnly
[ -d stubs/SqlStandIn ] && dotnet build stubs/SqlStandIn/SqlStandIn.csproj -nologo -v q -clp:ErrorsOnly

export STANDIN_HTTP_PORT=${STANDIN_HTTP_PORT:-5080} STANDIN_SQL_PORT=${STANDIN_SQL_PORT:-14330}

logs=$(mktemp -d)
pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT
wait_port() { for _ in $(seq 1 120); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done; echo "port $1 did not open" >&2; cat "$logs"/* >&2; return 1; }

dotnet stubs/HttpStandIn/bin/Debug/net10.0/HttpStandIn.dll "$STANDIN_HTTP_PORT" >"$logs/http.log" 2>&1 & pids+=($!)
wait_port "$STANDIN_HTTP_PORT"
if [ -d stubs/SqlStandIn ]; then
  dotnet stubs/SqlStandIn/bin/Debug/net10.0/SqlStandIn.dll "$STANDIN_SQL_PORT" >"$logs/sql.log" 2>&1 & pids+=($!)
  wait_port "$STANDIN_SQL_PORT"
fi

runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -1)
set +e
mono "$runner" tests/bin/Debug/net48/iscrizioniNetMvc.Tests.dll -noappdomain | tee "$logs/tests.log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" "$logs/tests.log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit $status
