#!/bin/bash
# Starts the local PostgreSQL cluster that stands in for SQL Server (127.0.0.1:54329) and loads the schemas.
# Safe to run more than once. A database whose schema file changed is loaded anew; --fresh reloads both.
set -e
BIN=${PGBIN:-/usr/lib/postgresql/15/bin}
PORT=${PGPORT:-54329}
DIR=${PGDIR:-/var/tmp/pellalorber-pg}
SQL=$(cd "$(dirname "$0")" && pwd)
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
mkdir -p "$DIR"
[ "$(id -u)" = 0 ] && chown postgres "$DIR"
if [ ! -f "$DIR/data/PG_VERSION" ]; then
	as_pg "$BIN/initdb" -D "$DIR/data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! as_pg "$BIN/pg_ctl" -D "$DIR/data" status >/dev/null 2>&1; then
	as_pg "$BIN/pg_ctl" -D "$DIR/data" -l "$DIR/log" -o "-p $PORT -k $DIR -c listen_addresses=127.0.0.1" -w start >/dev/null
fi
PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
for db in pellalorber:PellaLorBer pellalorber_elozoev:PellaLorBerElozoEv; do
	name=${db%%:*}
	sum=$(cat "$SQL/${db#*:}.sql" | md5sum | cut -c1-32)
	if [ "$1" = --fresh ] || [ "$(cat "$DIR/$name.md5" 2>/dev/null)" != "$sum" ]; then
		$PSQL -d postgres -c "DROP DATABASE IF EXISTS $name"
	fi
	if [ -z "$($PSQL -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname='$name'")" ]; then
		$PSQL -d postgres -c "CREATE DATABASE $name"
		$PSQL -d $name -1 -f "$SQL/${db#*:}.sql" || { $PSQL -d postgres -c "DROP DATABASE $name"; exit 1; }
		echo "$sum" > "$DIR/$name.md5"
	fi
done
echo "PostgreSQL on 127.0.0.1:$PORT"
