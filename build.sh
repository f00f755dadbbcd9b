#!/usr/bin/env bash
# Builds every part; `bash build.sh test` also trusts the stand-in device's local CA (as root) and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ePOx.sln
if [ "${1:-}" = test ]; then
  bash stubs/Device/make-cert.sh >/dev/null
  out=$(mktemp)
  xvfb-run -a dotnet test tests/Tests.csproj --no-build | tee "$out"
  # the plain closing line: N passed, N failed
  sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' "$out" | tail -1
  rm -f "$out"
fi
