#!/bin/bash
# Starts the local PostgreSQL (db/start.sh), builds the program if needed and runs Ber.exe under Mono on $DISPLAY.
cd "$(dirname "$0")"
bash db/start.sh || exit 1
exe=src/bin/Debug/net48/Ber.exe
[ -f "$exe" ] || dotnet build src/Ber.csproj -nologo -v:q || exit 1
cd "$(dirname "$exe")" && MONO_IOMAP=all exec mono Ber.exe "$@"
