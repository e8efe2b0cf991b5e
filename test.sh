#!/bin/bash
# Builds the program and its tests, starts the local PostgreSQL (db/start.sh) and runs every test under Xvfb.
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash db/start.sh --fresh || exit 1
dotnet build tests/Ber.Tests -nologo -v:q || exit 1
log=$(mktemp)
xvfb-run -a dotnet test tests/Ber.Tests --no-build -nologo 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
line=$(grep -E "Failed: +[0-9]+, Passed: +[0-9]+" "$log" | tail -1)
passed=$(echo "$line" | sed -E 's/.*Passed: +([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: +([0-9]+).*/\1/')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$line" ] || rc=1
exit $rc
