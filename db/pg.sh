#!/bin/bash
# Starts a PostgreSQL cluster of its own in DIR on 127.0.0.1:PORT (as user postgres) and creates
# database DB from schema.sql (and seed.sql when "seed" is given) if it does not exist yet.
# Usage: db/pg.sh DIR PORT DB [seed]
set -e
DIR=$1; PORT=$2; DB=$3; HERE=$(cd "$(dirname "$0")" && pwd)
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi; }
mkdir -p "$DIR"; chown postgres "$DIR" 2>/dev/null || true
[ -f "$DIR/PG_VERSION" ] || as_pg "$BIN/initdb" -D "$DIR" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
as_pg "$BIN/pg_ctl" -D "$DIR" status >/dev/null 2>&1 || \
  as_pg "$BIN/pg_ctl" -D "$DIR" -l "$DIR/log" -w -o "-h 127.0.0.1 -p $PORT -k $DIR" start >/dev/null
PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
if [ -z "$($PSQL -tAc "select 1 from pg_database where datname='$DB'" postgres)" ]; then
  $PSQL -c "create database $DB" postgres
  $PSQL -f "$HERE/schema.sql" "$DB"
  [ "$4" = seed ] && $PSQL -f "$HERE/seed.sql" "$DB"
fi
true
